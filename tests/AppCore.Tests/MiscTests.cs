using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using DRALADEX.Core.Components.Simulation.Creators;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.WearingTime;
using DRALADEX.Core.Services.WearingTime.HIOperationTime;
using DRALADEX.Core.Services.Bootstrapper;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Tracking;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Locator.DryIoc;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// The app's services as BootstrapperBase.RegisterAppClasses registers them, against a
    /// backend on this machine that the DRALADEX_BACKEND_URL setting points at.
    /// </summary>
    [Collection("Locator")]
    public class MiscTests : IDisposable
    {
        /// <summary>The app's own registrations; the platform parts (Android head, native BLE, acoustic) are not made.</summary>
        internal class AppClasses : BootstrapperBase
        {
            public override void RegisterAcousticClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator) { }
            public override void InitializeAppDatabase() { }
            public override void RegisterBluetoothLeFapiClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator) { }
            public override void RegisterBluetoothLeWrapperClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator) { }
            public override void RegisterActivityDetectionClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator) { }
            public override void InitializeBluetoothLeDatabase() { }
            public override void RegisterFoundationClasses(IBasicServiceCollection serviceCollection, IBasicLocator locator) { }
            public override void InitializeLogger(WSA.Foundation.Logger.LogChannels logChannels = WSA.Foundation.Logger.LogChannels.None) { }
            public override void InitializeFoundationManagers() { }
        }

        private record Request(string Path, Dictionary<string, string> Query, Dictionary<string, string> Headers, string Body);

        /// <summary>The backend on this machine: records each request and answers it with <see cref="Answer"/>.</summary>
        private class Backend : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();

            public Backend()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = $"http://localhost:{port}";
                _listener.Prefixes.Add(Url + "/");
                _listener.Start();
                Task.Run(Serve);
            }

            public string Url { get; }
            public List<Request> Requests { get; } = new();
            public Func<HttpListenerRequest, string> Answer { get; set; } = _ => "{}";

            private async Task Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await _listener.GetContextAsync(); } catch { return; }
                    var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    lock (Requests)
                        Requests.Add(new Request(context.Request.Url.AbsolutePath, Values(context.Request.QueryString), Values(context.Request.Headers), body));
                    var answer = Encoding.UTF8.GetBytes(Answer(context.Request));
                    context.Response.ContentType = "application/json";
                    await context.Response.OutputStream.WriteAsync(answer);
                    context.Response.Close();
                }
            }

            private static Dictionary<string, string> Values(System.Collections.Specialized.NameValueCollection values) =>
                values.AllKeys.Where(x => x != null).ToDictionary(x => x, x => values[x], StringComparer.OrdinalIgnoreCase);

            public void Dispose() => _listener.Close();
        }

        private readonly Backend _backend = new Backend();
        private readonly Container _container;
        private readonly DryIocLocatorAdapter _locator;

        public MiscTests()
        {
            System.Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, _backend.Url);
            _container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            _locator = new DryIocLocatorAdapter(_container);
            BasicLocator.Initialize(_locator);
            var app = new AppClasses();
            var appCenterLocator = Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current;
            new Foundation.Core.AppCenter.BusinessLayer.Bootstrapper.FoundationCoreAppCenterBootstrapper().RegisterAppCenterClasses(appCenterLocator);
            appCenterLocator.IsRegistered<WSA.Foundation.Logger.IAppCenterTracker>(); // its fluent registration lands in the container
            app.RegisterAppClasses(_locator, _container);
            app.RegisterEssentials(_locator);
            // as BootstrapperBase.RegisterDatabase, Foundation.Core.BusinessLayer's FoundationBase and WSA.Foundation.Droid's Acoustic and LifeCycle register them
            _locator.RegisterInstance(new SQLite.SQLiteConnection(Path.Combine(Path.GetTempPath(), $"draladex-misc-{Guid.NewGuid():N}.db3"), true));
            _locator.RegisterSingleton<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, WSA.Foundation.Acoustic.HearingSystem.AcousticHearingSystemFactory>();
            _locator.RegisterSingleton<Foundation.Core.BusinessLayer.HttpManager.IHttpManager, Foundation.Core.BusinessLayer.HttpManager.HttpManager>();
            _locator.RegisterManySingleton<WSA.Foundation.LifeCycle.LifeCycleManager>(new[] { typeof(WSA.Foundation.LifeCycle.ILifeCycleManager), typeof(WSA.Foundation.LifeCycle.ILifeCycleObserver) });
            // the performance loggers the connection state and view models take
            _container.Register(typeof(Component.Benchmark.Interfaces.IPerformanceLogger<,,>), typeof(Component.Benchmark.PerformanceLogger<,,>));
            _container.Register<Component.Benchmark.Strategies.TimelineMeasurementStrategy>();
            _container.Register<Component.Benchmark.Sinks.CustomDimensionLoggerSink>();
            // DRALADEX.Droid's brand record (its BrandRecord.json asset)
            _locator.RegisterInstance<Component.Branding.Abstractions.IBrandRecordProvider>(new Component.Branding.Services.JsonBrandRecordProvider(
                () => new MemoryStream(Encoding.UTF8.GetBytes("{\"BrandInfo\":{\"AppRecord\":14,\"BrandIdentifier\":1,\"BrandDisplayName\":\"DRALADEX\"},\"ToggleFeatures\":{}}"))));
            // the phone's own answers (DRALADEX.Droid implements these on Android)
            Fake<IVersionTrackingService>(("get_CurrentVersion", _ => "2.4.0"));
            Fake<DRALADEX.Core.Services.Localization.ILocalizationManager>(("GetCurrentLanguageCode", _ => "de"));
        }

        public void Dispose()
        {
            System.Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, null);
            _backend.Dispose();
        }

        /// <summary>The simulated PL75 the BLE pairing selected (see SetupTests), as the app's hearing system.</summary>
        private async Task SelectSimulatedSystem()
        {
            _container.AddFakesDatabase(Path.Combine(Path.GetTempPath(), $"draladex-misc-sim-{Guid.NewGuid():N}.db"))
                .RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation();
            await new Pl75SimulationCreator(_container, _container.Resolve<IDatabaseFacade>()).CreateSimulator(_container.Resolve<IFakeHearingSystemFactory>());
            var simulated = Assert.Single(await _container.Resolve<IFakeHearingSystemFactory>().LoadAllHearingSystems());
            Assert.True(await ((HearingSystemProvider)_locator.Resolve<Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider>()).SelectAsync(simulated, CancellationToken.None));
        }

        private void Fake<T>(params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            var fake = DispatchProxy.Create<T, SetupTests.Quiet>();
            foreach (var (method, answer) in answers)
                ((SetupTests.Quiet)(object)fake).Answers[method] = answer;
            _container.RegisterInstance(fake);
        }

        /// <summary>The version check at launch asks the backend about this app version, and a lock it answers is stored for the launch manager.</summary>
        [Fact]
        public async Task VersionCheckStoresTheBackendsLock()
        {
            _backend.Answer = request => Version.Parse(request.QueryString["v"]) < new Version(3, 0)
                ? "{\"islock\":true,\"isalert\":true,\"message_title\":\"Update\",\"message_text\":\"Please update\"}"
                : "{\"islock\":false,\"isalert\":false}";

            await _locator.Resolve<IAppVersionControlManager>().PerformVersionCheck();

            var request = Assert.Single(_backend.Requests);
            Assert.Equal("/api/app/versioncheck", request.Path);
            Assert.Equal("rcapps_draladex", request.Query["app"]);
            Assert.Equal("de", request.Query["lang"]);
            var configuration = _locator.Resolve<IFoundationConfigurationManager>();
            Assert.True(configuration.IsLock);
            Assert.True(configuration.IsAlert);
            Assert.Equal("Please update", configuration.MessageText);
        }

        /// <summary>
        /// With wearing-time sync enabled on the connected system, the operation time the aids report is posted to the
        /// backend per ear, with the stored auth token.
        /// </summary>
        [Fact]
        public async Task ReportedOperationTimeIsPostedToTheBackend()
        {
            await SelectSimulatedSystem();
            var subscribed = new List<INotificationsObserver>();
            Fake<INotificationsService>(("SubscribeActiveProgramInfo", a => { subscribed.Add((INotificationsObserver)a[0]); return null; }));
            _locator.Resolve<IFoundationConfigurationManager>().PairingType = Component.Contracts.Models.PairingType.OverTheAir;
            _locator.Resolve<IConfigurationManager>().AuthToken = "token-1";
            await _locator.Resolve<IWearingTimeSync>().EnableWearingTimeSync();

            // the left aid's active program information, as the active-info publisher hands it to its subscribers: 42 ten-minute segments
            var info = new BleWrapper.Core.GattConfig.ActiveProgramInformation.ActiveProgramInformation();
            info.OperationTime.OperationTimeValue = 42;
            Assert.Single(subscribed).ActiveProgramInfoReceived(new ActiveInfos { Left = info });

            var post = await Eventually(() => _backend.Requests.ToList().FirstOrDefault(x => x.Path == "/api/telecare/wearingtime"));
            Assert.Contains("Bearer token-1", post.Headers["Authorization"]);
            var body = Newtonsoft.Json.Linq.JObject.Parse(post.Body);
            Assert.Equal(42, (int)body["leftHearingProduct"]["WearingTimeCounter"]);
            Assert.Null(body["rightHearingProduct"]);
        }

        /// <summary>
        /// After the launch, a backend call carries the app's correlation workflow as a W3C traceparent, with the app
        /// version in its correlation context.
        /// </summary>
        [Fact]
        public async Task BackendCallsCarryTheLaunchsTraceparent()
        {
            // RTApplication tells the launch once the bootstrapper has run
            _locator.Resolve<WSA.Foundation.LifeCycle.ILifeCycleObserver>().OnStart();

            await _locator.Resolve<DRALADEX.Core.Services.Repositories.Remote.IWearingTimeRemoteDataManager>()
                .PostWearingTimeAsync(new System.Collections.Concurrent.ConcurrentDictionary<EarSide, int> { [EarSide.Right] = 7 });

            var headers = Assert.Single(_backend.Requests).Headers;
            Assert.Matches("^00-[0-9a-f]{32}-[0-9a-f]{16}-00$", headers["traceparent"]);
            Assert.Equal(((DRALADEX.Core.LogCorrelation.CorrelationService)_locator.Resolve<Foundation.Core.BusinessLayer.HttpManager.ICorrelationService>()).CorrelationId, headers["traceparent"]);
            Assert.Contains("AppVersion=2.4.0", headers["correlation-context"]);
        }

        /// <summary>
        /// The firmware-update notification as BootstrapperBase.RegisterAppClasses registers it, on the connected simulated system whose
        /// aids run <paramref name="firmware"/>; the backend offers a 1.5 package. Shown banners go to
        /// <paramref name="banners"/>.
        /// </summary>
        private async Task<IFirmwareNotificationService> FirmwareNotification(Version firmware, List<object[]> banners)
        {
            await SelectSimulatedSystem();
            _backend.Answer = _ => "{\"packages\":[{\"version\":\"1.5\",\"customProperties\":{\"platform\":\"Titanium\",\"android_Min_Version\":\"10.0\"," +
                "\"firmware_Min_Version\":\"1.0\",\"firmware_Target_Version\":\"1.5\",\"app_Version\":\"2.0.0\",\"supported_Countries\":\"CH, DE\",\"supported_Apps\":\"*\"}}]}";
            _locator.Resolve<IFoundationConfigurationManager>().PairingType = Component.Contracts.Models.PairingType.BleTelecare;
            Fake<Component.Contracts.INavigationService>();
            Fake<Component.Consent.Abstraction.IFeatureTrackingService>();
            Fake<Component.RemoteControl.Services.IBannerAlertService>(("ShowBannerAlert", a => { banners.Add(a); return null; }));
            Fake<Foundation.Core.BusinessLayer.Manager.IConnectivityManager>(("get_CurrentConnectionState", _ => Foundation.Core.BusinessLayer.Manager.ConnectivityState.Online));
            Fake<Microsoft.Maui.Devices.IDeviceInfo>(("get_Platform", _ => Microsoft.Maui.Devices.DevicePlatform.Android), ("get_Version", _ => new Version(14, 0)));
            // the aids' CROS state, platform and firmware as the simulated system would give them (it has no CROS or platform
            // extension yet)
            Fake<DRALADEX.Core.Services.HearingSystem.IHearingSystemSettingsService>(("IsCrosBiCrosHI", _ => Task.FromResult(false)));
            Fake<ILocalSystemService>(("GetLocalSystem", _ => Task.FromResult(new LocalSystem
            {
                AppBrand = "Draladex", AppVersion = new Version(2, 4, 0), FittingCountry = "DE", HearingAidPlatform = "Titanium",
                LeftFirmwareVersion = firmware, RightFirmwareVersion = firmware
            })));
            // never notified before (the app's configuration cache is process-wide, so another test's date would stay)
            await _locator.Resolve<Component.Contracts.IConfigurationService>().SetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.FwNotificationDate, DateTime.MinValue);
            return _locator.Resolve<IFirmwareNotificationService>();
        }

        /// <summary>
        /// For aids on firmware 1.2 and a 1.5 package on the backend the update banner appears; once the user chose
        /// "remind me later", a check within 14 days neither asks the backend nor shows it again.
        /// </summary>
        [Fact]
        public async Task FirmwareNoticeAppearsForAnOlderVersionAndNotAgainWithin14Days()
        {
            var banners = new List<object[]>();
            var notification = await FirmwareNotification(new Version(1, 2), banners);

            await notification.ShowNotificationOnAvailableUpdate();

            Assert.Equal("/api/app/firmware-update", Assert.Single(_backend.Requests).Path);
            var banner = Assert.Single(banners);
            ((Action)banner[3])(); // remind me later

            await notification.ShowNotificationOnAvailableUpdate();

            Assert.Single(_backend.Requests);
            Assert.Single(banners);
        }

        /// <summary>The firmware-update notice's filter: an aid already on the package's target version gets no notice.</summary>
        [Fact]
        public async Task NoFirmwareNoticeWhenAnAidRunsTheTargetVersion()
        {
            var banners = new List<object[]>();
            await (await FirmwareNotification(new Version(1, 5), banners)).ShowNotificationOnAvailableUpdate();
            Assert.Single(_backend.Requests);
            Assert.Empty(banners);
        }

        private static async Task<T> Eventually<T>(Func<T> read) where T : class
        {
            for (var i = 0; i < 50 && read() == null; i++)
                await Task.Delay(100);
            return read();
        }
    }
}
