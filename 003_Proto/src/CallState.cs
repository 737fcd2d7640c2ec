/*
 * Mutable record of one queued service call: method, request, user state and callback going in;
 * response, error and cancelled flag coming back.
 */
using System;
using System.Threading;
using Google.ProtocolBuffers;

namespace Proto
{
    public class CallState
    {
        public object UserState { get; set; }
        public string Method { get; set; }
        public IMessageLite Response { get; set; }
        public IMessageLite RequestData { get; set; }
        public bool Cancelled { get; set; }
        public Exception Error { get; set; }
        public SendOrPostCallback Callback { get; set; }
    }
}
