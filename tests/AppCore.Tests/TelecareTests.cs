/*
 * Runs the app's telecare services against an HTTP backend started on a free loopback port for
 * each test, with its base address handed over through an environment variable, and runs remote
 * fitting against a SignalR hub started in-process. The constructor builds the database,
 * configuration and HTTP chain the services share. EnterWebCode then links the app through the
 * code setup view model, and each test after it registers the repositories or services it needs
 * and drives one view model or service. Results are checked on both sides, in what the backend
 * recorded and in what the app stored locally. Interfaces the flows only touch are dispatch
 * proxies whose answers are set per member name.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Telecare;
using DRALADEX.Core.Services.Telecare.Connection;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Remote;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
using DryIoc;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.Ui.MVVM;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using TelecareBackend;
using WSA.Foundation.Locator.Basic;
using Xunit;
using ToggleFeatureConstantKeys = Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys;

namespace AppCore.Tests
{
    /// <summary>
    /// The app's telecare services, registered as BootstrapperBase registers them, talk to the
    /// telecare backend stand-in on this machine, reached through the backend base address setting (DRALADEX_BACKEND_URL), and
    /// remote fitting to the cloud programmer hub stand-in.
    /// </summary>
    [Collection("Locator")]
    public class TelecareTests : IDisposable
    {
        /// <summary>
        /// One temp SQLite file per test instance, so stored tokens, chats and credentials never
        /// carry over between tests.
        /// </summary>
        private readonly string _dbPath = Path.Combine(Path.GetTempPath(), $"draladex-telecare-{Guid.NewGuid():N}.db3");
        private readonly TelecareBackendServer _backend;
        private readonly Container _container;
        private readonly DryIocLocatorAdapter _locator;
        /// <summary>
        /// Set by the faked error dialog in EnterWebCode, and stays null while no error is shown.
        /// </summary>
        private HttpOperationResultState? _errorShown;

        public TelecareTests()
        {
            // Port 0 lets the OS choose a free loopback port; the listener is stopped so the
            // backend can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _backend = new TelecareBackendServer($"http://127.0.0.1:{port}/");
            _backend.Start();
            // The services read the backend address from this variable, so it is set before
            // anything that uses it is resolved; Dispose clears it.
            Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, _backend.BaseUrl);

            // With Replace, a later registration of a service wins, so the Fake calls in
            // EnterWebCode and in the tests override the ones made here.
            _container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            _locator = new DryIocLocatorAdapter(_container);
            BasicLocator.Initialize(_locator);

            // the app database, configuration and HTTP chain as BootstrapperBase registers them
            _locator.RegisterInstance<ISqLiteConnection>(new SqLiteConnectionWrapper(new SQLiteConnection(_dbPath, true)));
            // Open generic registration: any ILogger<T> resolves to a singleton Logger<T> over the
            // null logger factory, so the output is discarded.
            _container.RegisterInstance<ILoggerFactory>(NullLoggerFactory.Instance);
            _container.Register(typeof(ILogger<>), typeof(Logger<>), Reuse.Singleton);
            _locator.RegisterSingleton<IDraladexDatabaseService, DraladexDatabaseService>();
            _locator.RegisterSingleton<IConfigurationManager, ConfigurationManager>();
            _locator.RegisterSingleton<IConfigurationService, DRALADEX.Core.Components.Contracts.Services.ConfigurationService>();
            _locator.RegisterSingleton<IUserCredentialLocalDataManager, UserCredentialLocalDataManager>();
            _locator.RegisterSingleton<INotificationTokens, NotificationTokens>();
            _locator.RegisterSingleton<IDateTimeProvider, DateTimeProvider>();
            _locator.RegisterSingleton<ISerializationService, SerializationService>();
            // One HttpManager instance is shared by every service resolved from this container.
            _locator.RegisterInstance<IHttpManager>(new HttpManager());
            _locator.RegisterSingleton<IBackendUrlService, BackendUrlService>();
            _locator.RegisterSingleton<ICorrelationService, DRALADEX.Core.LogCorrelation.CorrelationService>();
            Fake<WSA.Foundation.LifeCycle.ILifeCycleManager>();
            // 2.7.0 is the version the login log test later expects to find in the log.
            Fake<IVersionTrackingService>(("get_CurrentVersion", _ => "2.7.0"));
            Fake<Foundation.Core.BusinessLayer.Manager.IConnectivityManager>(("IsInternetConnected", _ => true));

            // what every view model takes from the locator
            Fake<IFeatureTrackingService>();
            Fake<IRegulatoryDataTrackingService>();
            Fake<IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>>();
            // UpdateText returns its first argument, so texts pass through unchanged.
            Fake<DRALADEX.Core.Services.Localization.ITextService>(("UpdateText", a => a[0]));
        }

        public void Dispose()
        {
            // Cleared first, so no later test picks up the address of the backend being disposed.
            Environment.SetEnvironmentVariable(BackendUrlService.BackendUrlSetting, null);
            _backend.Dispose();
            _container.Dispose();
        }

        /// <summary>
        /// Answers are keyed by member name, with getters as get_Name; the proxy is registered as T
        /// and returned.
        /// </summary>
        private T Fake<T>(params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            var fake = DispatchProxy.Create<T, SetupTests.Quiet>();
            foreach (var (method, answer) in answers)
                ((SetupTests.Quiet)(object)fake).Answers[method] = answer;
            _container.RegisterInstance(fake);
            return fake;
        }

        /// <summary>Links the app with a web code the way the code setup page's OK button does.</summary>
        private async Task EnterWebCode(string code)
        {
            // The dialog's first argument, an HttpOperationResultState, is kept so a test can see
            // which error was shown.
            Fake<IErrorCodeService>(("ShowErrorDialog", a => _errorShown = (HttpOperationResultState)a[0]));
            // The entry point, connection steps, request services and the code setup view model
            // are registered only by tests that link with a web code.
            _locator.RegisterSingleton<IEntryPointService, EntryPointService>();
            _locator.RegisterSingleton<IConnectionStepsService, ConnectionStepsService>();
            _locator.RegisterSingleton<ISpecificServiceFactory, SpecificServiceFactory>();
            _locator.RegisterSingleton<IRequestDataService, RequestDataService>();
            _locator.RegisterSingleton<IDataStoreService, DataStoreService>();
            _locator.Register<WebCodeRequestSender>();
            _locator.Register<TelecareCodeSetupViewModel>();
            // phone, screen and logging services the flow only touches
            Fake<DRALADEX.Core.Services.Notifications.INotificationHelper>();
            Fake<ILocalizationService>();
            Fake<ITelecareLogger>();
            Fake<IUiThreadService>();
            Fake<DRALADEX.Core.Services.Helpers.ISetHomepageHelperService>();
            Fake<IUserInterfaceService>();
            Fake<IConsentService>();
            Fake<Component.DigitalAssistant.Interfaces.IDigitalAssistantClientAdapter>();
            Fake<IPreparationService>(("IsInternetConnectionAvailable", _ => Task.FromResult(true)));
            Fake<ITelecareConnectionManager>();
            Fake<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>();
            Fake<DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare.ITelecareSetupHelper>(("GetDeviceTimeZone", _ => "Europe/Berlin"));
            Fake<Microsoft.Maui.Devices.IDeviceInfo>(("get_Platform", _ => Microsoft.Maui.Devices.DevicePlatform.Android), ("get_VersionString", _ => "14"));
            Fake<DRALADEX.Core.Services.Branding.ITelecareBrandService>();
            Fake<DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB.IDeviceInformationManager>();
            // configuring the hearing aids from the practice's fitting is the next step of the flow, not this test
            Fake<IHearingAidsService>(("ConfigureHearingDevice", _ => Task.FromResult(true)));

            // CreateInstance builds the view model from the container's current registrations,
            // including the fakes above.
            var viewModel = _locator.CreateInstance<TelecareCodeSetupViewModel>();
            // The code is split the way the page's two entry boxes hold it, the first three
            // characters left and the rest right: 482915 becomes 482 and 915. A code shorter than
            // three characters makes Substring throw.
            viewModel.LeftEntryText = code.Substring(0, 3);
            viewModel.RightEntryText = code.Substring(3);
            // The OK button state is derived from the two entries before the command runs.
            viewModel.SetOkButtonState();
            // Awaited through IAsyncCommand, so the request and the storing of the tokens finish
            // before this method returns.
            await ((IAsyncCommand)viewModel.OkCommand).ExecuteAsync(null);
        }

        /// <summary>The telecare repositories as BootstrapperBase registers them.</summary>
        private void RegisterRepositories()
        {
            // Each telecare area gets a repository plus its local and remote data managers, all
            // registered as singletons.
            _locator.RegisterSingleton<IAudiologistRepository, AudiologistRepository>();
            _locator.RegisterSingleton<IAudiologistLocalDataManager, AudiologistLocalDataManager>();
            _locator.RegisterSingleton<IAudiologistRemoteDataManager, AudiologistRemoteDataManager>();
            _locator.RegisterSingleton<DRALADEX.Core.Chat.Interfaces.IChatHistory, DRALADEX.Core.Chat.ChatHistory>();
            _locator.RegisterSingleton<IChatRepository, ChatRepository>();
            _locator.RegisterSingleton<IChatLocalDataManager, ChatLocalDataManger>();
            _locator.RegisterSingleton<IChatRemoteDataManager, ChatRemoteDataManger>();
            _locator.RegisterSingleton<IDailySatisfactionRepository, DailySatisfactionRepository>();
            _locator.RegisterSingleton<IDailySatisfactionLocalDataManager, DailySatisfactionLocalDataManager>();
            _locator.RegisterSingleton<IDailySatisfactionRemoteDataManager, DailySatisfactionRemoteDataManager>();
            _locator.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            Fake<IErrorHandler>();
        }

        [Fact]
        public async Task WebCodeLinksTheAppAndStoresItsTokens()
        {
            // The backend issues a web code and keeps the patient record it belongs to, together
            // with the tokens it hands out.
            var patient = _backend.IssueWebCode();

            await EnterWebCode(patient.WebCode);

            var configuration = _locator.Resolve<IConfigurationManager>();
            Assert.NotNull(patient.AuthToken);
            Assert.Equal(patient.AuthToken, configuration.AuthToken);
            Assert.Equal(patient.RefreshToken, configuration.RefreshToken);
            Assert.Equal(patient.InstallationId, configuration.InstallationId);
            // The stored expiry must lie more than 50 minutes ahead of now.
            Assert.True(configuration.ExpiryDate > DateTime.UtcNow.AddMinutes(50));
            // the stored credentials sign the app in again
            Assert.Equal(patient.GeneratedUsername, _locator.Resolve<IUserCredentialLocalDataManager>().LoadUserCredential().UserName);
        }

        [Fact]
        public async Task UnknownWebCodeStoresNothing()
        {
            // The next code after the issued one, wrapped to six digits: 123456 gives 123457,
            // while 999999 gives (999999 + 1) % 1000000 = 0, written as 000000.
            var issued = int.Parse(_backend.IssueWebCode().WebCode);

            await EnterWebCode(((issued + 1) % 1000000).ToString("D6"));

            // NotFound reaches the error dialog, and neither a token nor a credential is stored.
            Assert.Equal(HttpOperationResultState.NotFound, _errorShown);
            Assert.True(string.IsNullOrEmpty(_locator.Resolve<IConfigurationManager>().AuthToken));
            Assert.Null(_locator.Resolve<IUserCredentialLocalDataManager>().LoadUserCredential());
        }

        [Fact]
        public void WebCodeLoginRecordInTheLogHoldsNeitherTheCodeNorTheDeviceToken()
        {
            // the telecare logger as BootstrapperBase registers it; the app's log keeps its entries in memory
            _locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.AppStatus>();
            Fake<Component.HearingAidConnection.Abstractions.IConnectionStateProvider>();
            _locator.RegisterSingleton<ITelecareLogger, TelecareLogger>();
            // Both static log instances are saved here and put back in finally, so the log set up
            // by Initialize does not outlast this test.
            var (log, coreLog) = (WSA.Foundation.Logger.Log.Instance, Foundation.Core.BusinessLayer.Logger.Log.Instance);
            WSA.Foundation.Logger.Log.Initialize(WSA.Foundation.Logger.LogChannels.Console);
            try
            {
                // The request carries a web code and a device token, the two values the log must
                // not show.
                var request = new Component.Http.Model.Request<DRALADEX.Core.Models.WebService.WebCodeTelecareConnectionRequest>
                {
                    Model = new DRALADEX.Core.Models.WebService.WebCodeTelecareConnectionRequest
                    {
                        WebCode = "482915", DeviceToken = "device-token-7", BrandDisplayId = new[] { 1 }, AppVersion = "2.7.0"
                    }
                };

                _locator.Resolve<ITelecareLogger>().LogConnectionRequestLoginWebCode(DRALADEX.Core.EnumTypes.TelecareConnectionWay.ViaCode, request);

                // Each entry is checked as its content and tag joined by a space, so a value in
                // either field is found.
                var entries = Foundation.Core.BusinessLayer.Logger.Log.Instance.GetAllEntries().Select(entry => entry.Content + " " + entry.Tag).ToList();
                Assert.Contains(entries, entry => entry.Contains("Telecare login | ") && entry.Contains("2.7.0"));
                // Neither the web code nor the device token may appear in any entry.
                Assert.DoesNotContain(entries, entry => entry.Contains("482915") || entry.Contains("device-token-7"));
            }
            finally
            {
                (WSA.Foundation.Logger.Log.Instance, Foundation.Core.BusinessLayer.Logger.Log.Instance) = (log, coreLog);
            }
        }

        [Fact]
        public async Task WithdrawnTelecareConsentDeletesTheTelecareData()
        {
            var patient = _backend.IssueWebCode();
            await EnterWebCode(patient.WebCode);
            // A chat message exists on the backend before consent is withdrawn, so its deletion
            // can be observed.
            patient.Send("How are the new hearing aids?");

            // the consent component and the app's consent manager as BootstrapperBase registers them
            _locator.RegisterSingleton<IConsentService, Component.Consent.ConsentService>();
            _locator.RegisterSingleton<Component.Consent.Abstraction.Services.IUpidService, Component.Consent.Services.UpidService>();
            _locator.RegisterSingleton<Component.Consent.Abstraction.Services.IFittingCountryService, Component.Consent.Services.FittingCountryService>();
            _locator.RegisterSingleton<IDraladexUseCaseApiService, DraladexUseCaseApiService>();
            _locator.RegisterSingleton<IDraladexConsentManager, DraladexConsentManager>();
            Fake<IAlertService>();
            Fake<IInternetConnectivityWatchdog>(("IsInternetConnected", _ => Task.FromResult(true)));
            var consent = _locator.Resolve<IConsentService>();
            // Consent starts Active, then the consent manager is resolved, so that singleton
            // exists before the Declined update below.
            await consent.UpdateConsent(ToggleFeatureConstantKeys.Telecare, ConsentStatus.Active);
            _locator.Resolve<IDraladexConsentManager>();

            await consent.UpdateConsent(ToggleFeatureConstantKeys.Telecare, ConsentStatus.Declined);

            // The deletion is checked by polling the flag up to 50 times, 100 ms apart.
            for (var wait = 0; wait < 50 && !patient.DataDeleted; wait++)
                await Task.Delay(100);
            Assert.True(patient.DataDeleted);
            // Withdrawal also emptied the patient's chat on the backend.
            Assert.Empty(patient.Chat);
        }

        [Fact]
        public async Task ChatOfTheProfessionalIsFetchedStoredAndMarkedRead()
        {
            var patient = _backend.IssueWebCode();
            await EnterWebCode(patient.WebCode);
            // The professional's question is sent from the backend side after linking.
            var question = patient.Send("How are the new hearing aids?");

            RegisterRepositories();
            _locator.RegisterSingleton<AudiologistViewModel>();
            var chat = _locator.Resolve<AudiologistViewModel>();

            // Refresh fetches the chat: the message must appear once in the view model's history,
            // once in local storage under the same id, and be marked read on the backend.
            await ((IAsyncCommand)chat.RefreshCommand).ExecuteAsync(null);

            Assert.Equal(question.Message, ((DRALADEX.Core.Chat.TextChatElement)Assert.Single(chat.History)).Message);
            Assert.Equal(question.Id, Assert.Single(_locator.Resolve<IChatLocalDataManager>().Get()).Id);
            Assert.NotNull(question.ReadOnDate);
        }

        [Fact]
        public async Task PracticeInformationIsShownAndItsPhoneNumberDialled()
        {
            var patient = _backend.IssueWebCode();
            await EnterWebCode(patient.WebCode);
            // Set after linking, so the view model has to fetch it from the backend when navigated
            // to.
            _backend.PracticeInformation = new Newtonsoft.Json.Linq.JObject
            {
                ["ZentanixName"] = "Dr. Vogel", ["PhoneNumber"] = "+49 30 1234567", ["Email"] = "praxis@vogel.example"
            };
            RegisterRepositories();
            var dialled = new System.Collections.Generic.List<string>();
            Fake<DRALADEX.Core.Views.CustomControls.INativeActivityIndicator>();
            Fake<IPlatformService>();
            Fake<Foundation.Core.BusinessLayer.Manager.Lifecycle.ILifecycleManager>();
            Fake<IPhoneCallService>(("LaunchDialer", a => { dialled.Add((string)a[0]); return null; }));
            Fake<DRALADEX.Core.Services.Notifications.IRgNotificationHelper>();
            Fake<DRALADEX.Core.Services.Localization.ILocalizationManager>();
            _locator.Register<AudiologistInfoViewModel>();
            var practice = _locator.CreateInstance<AudiologistInfoViewModel>();

            // NavigatedTo loads asynchronously; the phone number is polled for before the dial
            // command runs, and that command is expected to pass the number to the dialer.
            practice.NavigatedTo(null);
            for (var wait = 0; wait < 50 && practice.ZentanixPhoneNumber == null; wait++)
                await Task.Delay(100);
            practice.ZentanixPhoneNumberCommand.Execute(null);

            Assert.Equal("Dr. Vogel", practice.ZentanixProfileName);
            Assert.Equal("praxis@vogel.example", practice.ZentanixEmailAddress);
            Assert.Equal(new[] { "+49 30 1234567" }, dialled);
            // kept for the next visit
            Assert.Equal("Dr. Vogel", _locator.Resolve<IAudiologistLocalDataManager>().Get().ZentanixName);
        }

        [Fact]
        public async Task DailySatisfactionRatingReachesThePracticeAndIsKept()
        {
            var patient = _backend.IssueWebCode();
            await EnterWebCode(patient.WebCode);
            // One initial question id and an empty question list are all the training view model
            // gets from the backend.
            _backend.SatisfactionQuestions = new Newtonsoft.Json.Linq.JObject { ["InitialQuestionId"] = 1, ["Questions"] = new Newtonsoft.Json.Linq.JArray() };
            RegisterRepositories();
            Fake<DRALADEX.Core.Views.CustomControls.INativeActivityIndicator>();
            // UI-thread work runs inline on the calling thread.
            Fake<IUiThreadProvider>(("ExecuteOnUiThread", a => { ((Action)a[0])(); return null; }));
            Fake<DRALADEX.Core.Services.Managers.IAppLaunchManager>();
            Fake<DRALADEX.Core.Views.Utilities.IColors>();
            Fake<DRALADEX.Core.Services.Notifications.IRgNotificationHelper>();
            // The navigation manager is built with null dependencies.
            _container.RegisterInstance(new NavigationServiceManager(null, null, null));
            _locator.Register<TrainingViewModel>();
            var training = _locator.CreateInstance<TrainingViewModel>();

            await training.Update();
            // Satisfied is expected to become Rating.Five both in the rating the backend records
            // and in local storage, which is polled until it holds that rating.
            training.EmoticonClick.Execute(EmoticonState.Satisfied);

            for (var wait = 0; wait < 50 && _locator.Resolve<IDailySatisfactionLocalDataManager>().Get().Rating != Rating.Five; wait++)
                await Task.Delay(100);
            Assert.Equal((int)Rating.Five, (int)Assert.Single(patient.SatisfactionRatings)["SatisfactionRating"]);
            Assert.Equal(Rating.Five, _locator.Resolve<IDailySatisfactionLocalDataManager>().Get().Rating);
        }

        [Fact]
        public async Task AcceptedRemoteFittingRequestAnswersTheCloudProgrammer()
        {
            // Port 0 gives the hub a free port and StepDelayMs is set to 100; await using disposes
            // the hub when the test ends.
            await using var hub = await CloudProgrammerHub.CloudProgrammerHubHost.StartAsync(new CloudProgrammerHub.CloudProgrammerHubSettings { Port = 0, StepDelayMs = 100 });
            // the cloud programmer classes as BootstrapperBase's RegisterCloudProgrammerClasses registers them
            _locator.RegisterSingleton<Logger.Contracts.ILogMessagePopulator, Logger.LogMessagePopulator>();
            // the log shows when the service's confirmation handler has ended (the hub has its answer before that)
            var handled = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Write returns whether the line marks the end of the confirmation handler, and
            // completes the task source the first time it does; RunContinuationsAsynchronously
            // keeps the waiting test from resuming inside that Write call.
            Fake<Logger.Contracts.ILogMessageWriter>(("Write", a => ((string)a[0]).Contains("OnConfirmationRequestReceived END") && handled.TrySetResult(true)));
            _locator.RegisterSingleton<Logger.Contracts.ILogger, Logger.Logger>();
            _locator.RegisterSingleton<SignalRClient.Contracts.IDelayedCallback, CloudProgrammer.DelayedCallback>();
            _locator.RegisterSingleton<SignalRClient.IHubConnectionWrapperFactory, SignalRClient.HubConnectionWrapperFactory>();
            _locator.RegisterSingleton<SignalRClient.Contracts.ISignalRClient, SignalRClient.SignalRClient>();
            _locator.RegisterSingleton<CloudProgrammer.Contracts.ICloudProgrammerOptionsProvider, DRALADEX.Core.Services.RemoteFitting.CloudProgrammerOptionsProvider>();
            _locator.RegisterSingleton<CloudProgrammer.Contracts.ICloudProgrammerService, CloudProgrammer.CloudProgrammerService>();
            _locator.RegisterSingleton<CloudProgrammer.Contracts.ICloudConnectionService, CloudProgrammer.CloudConnectionService>();
            _locator.RegisterSingleton<CloudProgrammer.ISemaphoreSlimWrapper, CloudProgrammer.SemaphoreSlimWrapper>();
            _locator.RegisterSingleton<DRALADEX.Core.Services.RemoteFitting.IRemoteFittingService, DRALADEX.Core.Services.RemoteFitting.RemoteFittingService>();
            // the hearing aids' programming access is the library's side (tests/CloudProgrammer.Tests)
            Fake<BleHearingAidAccess.Contracts.IBleHearingAidAccess>();
            var banner = new System.Collections.Generic.List<bool>();
            // Each banner show or hide is recorded with its flag.
            Fake<VideoCall.Core.Services.IVideoRemoteFittingComponent>(("ShowHideFittingBanner", a => { banner.Add((bool)a[0]); return null; }));
            // the user accepts the request the alert shows
            Fake<DRALADEX.Core.Services.Notifications.IPlatformNotificationService>(("ShowIdleAutoCloseAlert", a => { ((Action<bool, bool>)a[0])(true, false); return null; }));
            // UI-thread calls run inline and report completion at once.
            Fake<IUiThreadService>(("ExecuteOnUiThread", a => { ((Action)a[0])(); return Task.CompletedTask; }));
            Fake<DRALADEX.Core.Services.Notifications.INotificationHelper>();
            Fake<DRALADEX.Core.Services.RemoteFitting.IRemoteFittingNotifier>();
            Fake<Component.AudioVideoCall.Services.ApplicationContext.IApplicationStartupConditionProvider>();
            Fake<Microsoft.Maui.Devices.IVibration>();
            Fake<ILocalizationService>();
            Fake<Component.CloudProMobile.SignalRClient.Services.IRFRequestTriggerService>();
            Fake<IPlatformService>();
            Fake<IIdleTimerService>();
            Fake<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>();
            // Resolving the remote fitting service builds the cloud programmer chain registered
            // above.
            var remoteFitting = _locator.Resolve<DRALADEX.Core.Services.RemoteFitting.IRemoteFittingService>();

            // the remote fitting push's content
            await remoteFitting.StartRemoteFitting(new CloudProgrammer.Contracts.PushNotificationContent
            {
                ZentanixTorronixId = Guid.NewGuid(), PatientAppId = Guid.NewGuid(),
                ChannelToken = "channel-token", SignalrEndpoint = hub.Address, SignalrHubName = "cloudprohub"
            });
            // The hub's answer is awaited first, then the end of the handler, each with a
            // 15-second limit, so a hang fails the test instead of blocking it.
            var confirmation = await hub.Session.ConfirmationAnswer.Task.WaitAsync(TimeSpan.FromSeconds(15));
            await handled.Task.WaitAsync(TimeSpan.FromSeconds(15));
            // Stopped once the confirmation handler has ended.
            remoteFitting.StopRemoteFitting();

            // The hub received a Yes, because the faked alert accepted the request.
            Assert.Equal(DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts.ConfirmationResult.Yes, confirmation.Result);
            // The banner was shown exactly once and never hidden.
            Assert.Equal(new[] { true }, banner);
        }
    }
}
