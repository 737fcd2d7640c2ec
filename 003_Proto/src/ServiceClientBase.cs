/*
 * Base for protobuf service clients. Each request is posted over HTTPS to a URL built from the
 * client type name and the method, and calls run one after another. CallAsync appends a CallState
 * to a shared queue and starts it only if the queue was empty. When a call finishes, Run reports
 * through the callback, and RunNext drops the finished head and starts the next call. Subclasses
 * supply Deserialize to turn the response stream into a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading;
using Google.ProtocolBuffers;

namespace Proto
{
    public class ServiceClientBase<T> where T : new()
    {
        public const int ServerPort = 443;
        public const string ApiVersion = "/v16";
        public const string ServerAddress = "sync.service.example";
        /// <summary>
        /// Milliseconds: 1000 * 120 gives a 120-second HttpClient timeout.
        /// </summary>
        protected const int timeout = 1000 * 120;
        public string ServiceName;
        public string Url;

        /// <summary>
        /// Guarded by sync. The head entry is the call in flight, and the rest wait in arrival
        /// order.
        /// </summary>
        protected List<CallState> queue = new List<CallState>();
        protected readonly object sync = new object();

        public ServiceClientBase()
        {
            // For a type named WebGiftServiceClient this gives "WebGift", which becomes a segment
            // of the URL path.
            ServiceName = typeof(T).Name.Replace("ServiceClient", "");
        }

        // SendOrPostCallback
        public void CallAsync(string method, IMessageLite data, object userState, SendOrPostCallback callback)
        {
            var callState = new CallState
            {
                Method = method,
                UserState = userState,
                Callback = callback,
                RequestData = data,
            };

            try
            {
                bool first = false;
                lock (sync)
                {
                    queue.Add(callState);
                    // Only the caller that turns an empty queue into one entry starts Run; later
                    // calls wait for RunNext.
                    if (queue.Count == 1)
                        first = true;
                }

                if (first)
                {
                    Run(callState);
                }
            }
            catch (Exception ex)
            {
                // Reports the failure through the callback and advances the queue so that waiting
                // calls are not left stuck.
                if (callState.Callback != null)
                {
                    Console.WriteLine(ex);
                    callState.Error = ex;
                    callState.Callback(callState);
                }
                RunNext();
            }
        }

        private async void Run(CallState callState)
        {
            try
            {
                HttpClient httpClient = new HttpClient();
                httpClient.Timeout = TimeSpan.FromMilliseconds(timeout);

                ByteArrayContent data = new ByteArrayContent(callState.RequestData.ToByteArray());
                data.Headers.Add("content-type", "application/x-google-protobuf");
                data.Headers.Add("content-length", callState.RequestData.SerializedSize.ToString());

                System.Uri uri = new Uri(string.Format("https://{0}{1}/{2}/{3}", Environment.GetEnvironmentVariable("EVDEREN_SERVER") ?? ServerAddress + ":" + ServerPort, ApiVersion, ServiceName, callState.Method));
                HttpResponseMessage response = await httpClient.PostAsync(uri, data);
                
                Stream stream = await response.Content.ReadAsStreamAsync();

                // The base Deserialize throws, so this step succeeds only in a subclass that
                // overrides it; any throw is recorded as Error below.
                callState.Response = Deserialize(stream, callState.Method);
            }
            catch (WebException ex)
            {
                Console.WriteLine("WebException " + ex.ToString());
                // Cancelled stays false: network failures are treated as errors, not
                // cancellations.
                callState.Cancelled = false;
                callState.Error = ex;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception " + ex.ToString());
                callState.Error = ex;
            }
            finally
            {
                // Runs in finally, so the callback fires once per call whether the request
                // succeeded or failed. Its own exceptions are logged and swallowed so the queue
                // still advances.
                if (callState != null && callState.Callback != null)
                {
                    try
                    {
                        callState.Callback(callState);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Exception " + ex.ToString());
                    }
                }
            }

            // Reached after every call, which keeps the chain of queued calls moving.
            RunNext();
        }

        private void RunNext()
        {
            CallState next = null;
            lock (sync)
            {
                // Removes the finished head first, then takes the new head if there is one.
                if (queue.Count > 0)
                    queue.RemoveAt(0);
                if (queue.Count > 0)
                    next = queue[0];
            }

            if (next != null)
                Run(next);
        }

        #region serializer

        protected void Serialize(Stream output, IMessageLite message, string method)
        {
            if (message != null)
                message.WriteTo(output);
        }

        /// <summary>
        /// Derived clients override this to parse the stream into the response message for the
        /// given method.
        /// </summary>
        protected virtual IMessageLite Deserialize(Stream stream, string method)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
