// Replaces the app's server: serves the calls the app makes, protobuf over HTTPS on loopback, with a self-signed certificate written as PEM.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Google.ProtocolBuffers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Proto;

namespace SyncServer
{
    public class Server : IAsyncDisposable
    {
        private readonly WebApplication app;
        private readonly ServerState state;

        private Server(WebApplication app, ServerState state, string certFile)
        {
            this.app = app;
            this.state = state;
            CertFile = certFile;
        }

        public string CertFile { get; }

        public string ConfigFile
        {
            get { return state.ConfigFile; }
        }

        public int Port
        {
            get { return new Uri(app.Urls.First()).Port; }
        }

        /// <summary>
        /// Starts on 127.0.0.1 (port 0 takes a free one) with its state, settings and certificate
        /// in the folder; a certificate found there is used again.
        /// </summary>
        public static async Task<Server> StartAsync(string folder, int port)
        {
            Directory.CreateDirectory(folder);
            string certFile = Path.GetFullPath(Path.Combine(folder, "cert.pem"));
            string keyFile = Path.Combine(folder, "key.pem");
            if (!File.Exists(certFile) || !File.Exists(keyFile))
                WriteCertificate(certFile, keyFile);
            var certificate = X509Certificate2.CreateFromPemFile(certFile, keyFile);

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(certificate)));
            var app = builder.Build();
            var server = new Server(app, new ServerState(folder), certFile);
            app.MapPost("/v16/{service}/{method}", server.Handle);
            await app.StartAsync();
            return server;
        }

        private static void WriteCertificate(string certFile, string keyFile)
        {
            using (var key = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var names = new SubjectAlternativeNameBuilder();
                names.AddDnsName("localhost");
                names.AddIpAddress(IPAddress.Loopback);
                request.CertificateExtensions.Add(names.Build());
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                using (var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(5)))
                    File.WriteAllText(certFile, certificate.ExportCertificatePem());
                File.WriteAllText(keyFile, key.ExportPkcs8PrivateKeyPem());
            }
        }

        private async Task Handle(HttpContext context)
        {
            string call = context.Request.RouteValues["service"] + "/" + context.Request.RouteValues["method"];
            var body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);
            body.Position = 0;

            IMessageLite answer = null;
            string shown;
            try
            {
                answer = Answer(call, body, out shown);
                // licence calls are always refused; other calls are not served
                if (answer == null)
                    context.Response.StatusCode = call.StartsWith("License/") ? StatusCodes.Status403Forbidden : StatusCodes.Status404NotFound;
            }
            catch (Exception e)
            {
                shown = e.Message;
                context.Response.StatusCode = StatusCodes.Status500InternalServerError;
            }
            Console.WriteLine("{0}: {1} -> {2}", call, shown, context.Response.StatusCode);
            if (answer != null)
            {
                context.Response.ContentType = "application/x-google-protobuf";
                await context.Response.Body.WriteAsync(answer.ToByteArray());
            }
        }

        private IMessageLite Answer(string call, Stream body, out string shown)
        {
            switch (call)
            {
                case "WebGift/ApplyWebGift":
                {
                    var request = ApplyWebGiftRequest.CreateBuilder().MergeFrom(body).BuildParsed();
                    Result result = state.ApplyWebGift(request.Email);
                    shown = request.Email + " " + result;
                    return ApplyWebGiftResponse.CreateBuilder().SetEmail(request.Email).SetResult(result).Build();
                }
                case "Invites/SendInvites":
                {
                    var request = InviteRequest.CreateBuilder().MergeFrom(body).BuildParsed();
                    Result result = state.SendInvites(request.FromEmail, request.ToEmailsList);
                    shown = request.FromEmail + " to " + string.Join(",", request.ToEmailsList) + " " + result;
                    return InviteResult.CreateBuilder().SetResult(result).Build();
                }
                case "Invites/CheckEmail":
                {
                    var request = CheckEmailRequest.CreateBuilder().MergeFrom(body).BuildParsed();
                    bool received = state.InviteReceived(request.Email), canSend = state.CanSendInvite(request.Email);
                    shown = request.Email + " invite received " + received + ", can send " + canSend;
                    return CheckEmailResult.CreateBuilder().SetResult(Result.OK).SetInviteReceived(received).SetCanSendInvite(canSend).Build();
                }
                case "RemoteConfig/GetRemoteConfigUpdates":
                {
                    var request = GetRemoteConfigRequest.CreateBuilder().MergeFrom(body).BuildParsed();
                    long now;
                    var changed = state.GetRemoteConfigUpdates(request.LastSyncTimestamp, out now);
                    var response = GetRemoteConfigResponse.CreateBuilder().SetResult(Result.OK).SetTimestamp(now);
                    foreach (var setting in changed)
                        response.AddSettings(RemoteConfigProto.CreateBuilder().SetName(setting.Key).SetEnabled(setting.Value.Enabled).SetValue(setting.Value.Value));
                    shown = "since " + request.LastSyncTimestamp + ": " + string.Join(",", changed.Select(s => s.Key));
                    return response.Build();
                }
                default:
                    shown = "refused";
                    return null;
            }
        }

        public async ValueTask DisposeAsync()
        {
            await app.StopAsync();
            await app.DisposeAsync();
        }

        public static async Task Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5443;
            string folder = Path.GetFullPath(args.Length > 1 ? args[1] : "server-data");
            await using (var server = await StartAsync(folder, port))
            {
                Console.WriteLine("Sync server on https://127.0.0.1:{0}, state in {1}", server.Port, folder);
                Console.WriteLine("Remote settings: {0} (edit it; the app gets the changes on its next request)", server.ConfigFile);
                Console.WriteLine("Start the app's process with:");
                Console.WriteLine("  EVDEREN_SERVER=127.0.0.1:{0} SSL_CERT_FILE={1} dotnet run --project stubs/Device", server.Port, server.CertFile);
                Console.WriteLine("Ctrl+C stops.");
                await server.app.WaitForShutdownAsync();
            }
        }
    }
}
