using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using EvdeRen.Data;
using EvdeRen.Logic;
using EvdeRen.Logic.License;
using Evderen.Services.CommonLogic.RemoteConfig;
using Logic.Promo;
using Logic.Promo.Protocol;
using Logic.RemoteConfig;
using Logic.RemoteConfig.Protocol;
using Logic.RemoteConfig.Settings;
using Proto;
using Services.CommonLogic.Common;
using SyncServer;
using Xunit;

// the app, its container and the server address are process-wide
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvdeRen.Tests
{
    /// <summary>
    /// Every test starts its own server and stops it afterwards. Tests run one at a time because
    /// the address lives in a process-wide variable.
    /// </summary>
    public class ServerJobTests : IAsyncLifetime
    {
        // One folder, so one certificate, for the process: OpenSSL reads SSL_CERT_FILE from the native
        // environment (which Environment.SetEnvironmentVariable leaves alone) once, when the server
        // first loads its certificate, so it is set there before that.
        static readonly string Folder = Path.Combine(AppContext.BaseDirectory, "server-data");
        Server server;
        readonly MemoryStorage storage = new MemoryStorage();

        /// <summary>
        /// Runs once per process, so every test shares a folder that starts empty, with nothing
        /// left from an earlier run.
        /// </summary>
        static ServerJobTests()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Imported from libc, so these tests need a platform that has a C library exporting
        /// setenv.
        /// </summary>
        [DllImport("libc")]
        static extern int setenv(string name, string value, int overwrite);

        public async Task InitializeAsync()
        {
            // Must come before StartAsync, because the certificate path is read when the server
            // first loads it. Overwrite = 1 and the same path each time keep the value unchanged
            // across tests.
            setenv("SSL_CERT_FILE", Path.Combine(Folder, "cert.pem"), 1);
            // Port 0 lets the system pick a free port; the address can only be published after
            // this, from server.Port.
            server = await Server.StartAsync(Folder, 0);
            Environment.SetEnvironmentVariable("EVDEREN_SERVER", "127.0.0.1:" + server.Port);
        }

        public async Task DisposeAsync()
        {
            // Null when a test has already stopped the server itself, which avoids disposing it
            // twice.
            if (server != null)
                await server.DisposeAsync();
        }

        /// <summary>
        /// Turns a callback API into a blocking result. A missing answer fails after 20 s instead
        /// of hanging, and a callback made twice throws from SetResult.
        /// </summary>
        static T Wait<T>(Action<Action<T>> call)
        {
            var done = new TaskCompletionSource<T>();
            call(done.SetResult);
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(20)), "no answer");
            // Never blocks: the wait above has already succeeded.
            return done.Task.Result;
        }

        [Fact]
        public void WebGiftIsAppliedOncePerEmail()
        {
            var manager = new WebGiftManager(new LicenseManager(storage), new RemoteSetting<WebGift>("WebGift", storage),
                new SettingsService(storage), storage, new DateTimeService(), new WebGiftProtocol());

            // The first gift for an address is Ok, the same address again is AlreadyOwned, and a
            // malformed address is Error.
            Assert.Equal(WebGiftResponse.Ok, Wait<WebGiftResponse>(done => manager.ApplyGift("ann@example.com", "en", done)));
            Assert.True(manager.IsEmailGifted("ann@example.com"));
            Assert.Equal(WebGiftResponse.AlreadyOwned, Wait<WebGiftResponse>(done => manager.ApplyGift("ann@example.com", "en", done)));
            Assert.Equal(WebGiftResponse.Error, Wait<WebGiftResponse>(done => manager.ApplyGift("ann at example", "en", done)));
        }

        [Fact]
        public void InvitesAnswerFromTheServersState()
        {
            // A fresh container, with both services registered before InvitesService is created,
            // so no registration from another test is seen.
            IoCContainer.Container = new IoCContainer();
            IoCContainer.Container.Register<ISettingsService>(() => new SettingsService(storage));
            IoCContainer.Container.Register<ILicenseManager>(() => new LicenseManager(storage));
            var invites = new InvitesService();
            // The pair is (received, canSend).
            Func<string, (bool, bool)> check = email => Wait<(bool, bool)>(done => invites.CheckFreeMonthAvailability(email, (received, canSend) => done((received, canSend))));

            // A sender may invite once. Afterwards a recipient has received, the sender can no
            // longer send, and a second batch is refused.
            Assert.Equal((false, true), check("bob@example.com"));
            Assert.True(Wait<bool>(done => invites.SendInvites("bob@example.com", new[] { "cat@example.com", "dan@example.com" }, done)));
            Assert.Equal((true, true), check("cat@example.com"));
            Assert.Equal((false, false), check("bob@example.com"));
            Assert.False(Wait<bool>(done => invites.SendInvites("bob@example.com", new[] { "eve@example.com" }, done)));
            // A malformed recipient address is refused as well.
            Assert.False(Wait<bool>(done => invites.SendInvites("cat@example.com", new[] { "not an e-mail" }, done)));
        }

        [Fact]
        public void RemoteSettingsAreSavedFromTheServersList()
        {
            var webGift = new RemoteSetting<WebGift>("WebGift", storage);
            var sale = new RemoteSetting<Sale>("Sale", storage);
            var protocol = new SignallingProtocol();
            var service = new RemoteConfigService(storage, protocol, new IRemoteSetting[] { webGift, sale });
            // The server answers from this file, so it is written before the request.
            File.WriteAllText(server.ConfigFile, @"{ ""WebGift"": { ""Enabled"": true, ""Value"": { ""Enabled"": true } },
                ""Sale"": { ""Enabled"": false, ""Value"": { ""DefaultPitch"": true } } }");
            // Saved locally as true; Sale is disabled on the server, so the update must leave
            // DefaultPitch false.
            sale.Save(@"{ ""DefaultPitch"": true }");

            // Done is set before GetUpdates so the signal cannot be missed.
            Wait<GetRemoteConfigUpdatesCompletedEventArgs>(done => { protocol.Done = done; service.GetUpdates(); });

            Assert.True(webGift.GetValue().Enabled);
            Assert.False(sale.GetValue().DefaultPitch);

            // only what changed after the last answer comes again
            webGift.Save("");
            File.WriteAllText(server.ConfigFile, @"{ ""WebGift"": { ""Enabled"": true, ""Value"": { ""Enabled"": true } },
                ""Sale"": { ""Enabled"": true, ""Value"": { ""DefaultPitch"": true } } }");
            Wait<GetRemoteConfigUpdatesCompletedEventArgs>(done => { protocol.Done = done; service.GetUpdates(); });

            Assert.False(webGift.GetValue().Enabled);
            Assert.True(sale.GetValue().DefaultPitch);
        }

        [Fact]
        public async Task UnservedLicenceAndStoppedServerCallsEndWithTheError()
        {
            var currency = new CurrencyServiceClient();
            var unserved = Wait<GetCompletedEventArgs>(done => { currency.GetCompleted += (s, e) => done(e); currency.GetAsync(CurrencyRequest.CreateBuilder().Build()); });
            var license = new LicenseServiceClient();
            var refused = Wait<GetLicenseInfoCompletedEventArgs>(done => { license.GetLicenseInfoCompleted += (s, e) => done(e); license.GetLicenseInfoAsync(LicenseInfoRequest.CreateBuilder().Build()); });
            // The server is stopped mid-test to reach the no-connection path; nulling it keeps
            // DisposeAsync from stopping it again.
            await server.DisposeAsync();
            server = null;
            var down = Wait<ApplyWebGiftCompletedEventArgs>(done => new WebGiftProtocol().ApplyWebGift("fay@example.com", "en", args => done(args)));
            var manager = new WebGiftManager(new LicenseManager(storage), new RemoteSetting<WebGift>("WebGift", storage),
                new SettingsService(storage), storage, new DateTimeService(), new WebGiftProtocol());
            Assert.Equal(WebGiftResponse.Error, Wait<WebGiftResponse>(done => manager.ApplyGift("fay@example.com", "en", done)));

            // An unserved call, a refused call and an unreachable server must each carry an Error
            // and map to one of the two user messages.
            foreach (CallCompletedEventArgs args in new CallCompletedEventArgs[] { unserved, refused, down })
            {
                Assert.NotNull(args.Error);
                Assert.False(ResponseValidator.IsValid(args));
                Assert.Contains(ResponseValidator.GetErrorMessage(args), new[] { Text.Current.NoInternetConnection, Text.Current.ServerError });
            }
        }

        // The app's protocol, telling the test when the service has handled the answer.
        class SignallingProtocol : IRemoteConfigProtocol
        {
            readonly RemoteConfigProtocol protocol = new RemoteConfigProtocol();
            public Action<GetRemoteConfigUpdatesCompletedEventArgs> Done;

            public void GetUpdates(long lastSyncTimestamp, Action<GetRemoteConfigUpdatesCompletedEventArgs> onCompleted)
            {
                // onCompleted runs first so the service has stored the answer before the test is
                // released; the other order would race the assertions.
                protocol.GetUpdates(lastSyncTimestamp, args => { onCompleted(args); Done(args); });
            }
        }
    }
}
