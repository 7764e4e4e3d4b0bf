/*
 * Drives the app's screen view models through their commands and checks what they store, show and
 * navigate to. Every test calls AppContainer for a fresh DryIoc container with the real database,
 * configuration and command services. Fake and Navigations then replace chosen interfaces with
 * dispatch proxies whose answers are keyed by method name and which record their calls into local
 * lists. FakeTheRest fills any interface constructor parameter still unregistered, so it must run
 * after the test's own registrations for that view model. Async writes are awaited through
 * Eventually, which polls the configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using DRALADEX.Core.Components.Simulation.Creators;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.ViewModels.ControlCenter;
using DRALADEX.Core.ViewModels.DigitalAssistant;
using DRALADEX.Core.ViewModels.Imprint;
using DRALADEX.Core.ViewModels.Logs;
using DRALADEX.Core.ViewModels.Setup;
using DryIoc;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// Each screen's view model, registered as BootstrapperBase registers it, run through its commands
    /// against the app's own database, configuration and services.
    /// </summary>
    [Collection("Locator")]
    public class ScreenTests
    {
        /// <summary>
        /// A new temporary database file per test, because xUnit makes a new class instance for
        /// each test method; the home test derives a second file from it by appending "3".
        /// </summary>
        private readonly string _dbPath = Path.Combine(Path.GetTempPath(), $"draladex-screens-{Guid.NewGuid():N}.db");

        /// <summary>
        /// Registers a DispatchProxy of T built on SetupTests.Quiet, with canned answers looked up
        /// by method name; property getters go by their accessor name such as
        /// "get_IsAcousticPairingDone".
        /// </summary>
        private static void Fake<T>(IContainer container, params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            // The proxy instance derives from SetupTests.Quiet, but the compiler only knows it as
            // T, which is why the next line casts through object to reach its Answers table.
            var fake = DispatchProxy.Create<T, SetupTests.Quiet>();
            // Answers are keyed by name only, so overloads of one method share an answer, and a
            // repeated name keeps the last one given.
            foreach (var (method, answer) in answers)
                ((SetupTests.Quiet)(object)fake).Answers[method] = answer;
            // Registered as T; under the container's Replace rule a later Fake of the same T
            // replaces this one.
            container.RegisterInstance(fake);
        }

        /// <summary>The phone, device and screen services a view model only touches: those of its constructor not registered yet.</summary>
        private static void FakeTheRest<T>(IContainer container)
        {
            // GetConstructors().Single() throws if the view model has more than one public
            // constructor. Only interface parameters get a proxy; class-typed parameters must be
            // registered by the test. Dependencies of dependencies are not covered, hence the
            // separate FakeTheRest calls for PermissionViewModelUtility and
            // BluetoothAndBatteryStatusModelFactory.
            foreach (var parameter in typeof(T).GetConstructors().Single().GetParameters().Where(p => p.ParameterType.IsInterface && !container.IsRegistered(p.ParameterType)))
                container.RegisterInstance(parameter.ParameterType, DispatchProxy.Create(parameter.ParameterType, typeof(SetupTests.Quiet)));
        }

        /// <summary>The app's container with its database, configuration and command services as BootstrapperBase registers them.</summary>
        private (Container Container, DryIocLocatorAdapter Locator) AppContainer()
        {
            // Replace makes a second registration of a service win over the first, which the tests
            // rely on when they re-register IDateTimeProvider or swap fakes. Without it, DryIoc
            // would keep both registrations and resolution would fail.
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient().WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            var locator = new DryIocLocatorAdapter(container);
            // BasicLocator is static, so the "Locator" collection keeps these tests from running
            // in parallel with other tests that initialize it.
            BasicLocator.Initialize(locator);
            // The second argument of sqlite-net's SQLiteConnection makes DateTime values be stored
            // as ticks, as the stored sign-in date is written below.
            locator.RegisterInstance<ISqLiteConnection>(new SqLiteConnectionWrapper(new SQLiteConnection(_dbPath, true)));
            locator.RegisterInstance<ILogger<DraladexDatabaseService>>(NullLogger<DraladexDatabaseService>.Instance);
            locator.RegisterSingleton<IDraladexDatabaseService, DraladexDatabaseService>();
            locator.RegisterSingleton<IConfigurationService, DRALADEX.Core.Components.Contracts.Services.ConfigurationService>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.IDateTimeProvider, DRALADEX.Core.Services.Utilities.DateTimeProvider>();
            locator.RegisterSingleton<IConfigurationManager, ConfigurationManager>();
            locator.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            locator.RegisterSingleton<NavigationServiceManager>();
            // These services are needed by the view model base classes but are never checked. They
            // answer nothing, except that UpdateText returns its first argument so texts pass
            // through unchanged.
            Fake<IErrorHandler>(container);
            Fake<ITextService>(container, ("UpdateText", a => a[0]));
            Fake<Component.Consent.Abstraction.IFeatureTrackingService>(container);
            Fake<IRegulatoryDataTrackingService>(container);
            Fake<IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>>(container);
            Fake<IFormsPageCache>(container);
            Fake<IPlatformNavigationProvider>(container);
            return (container, locator);
        }

        /// <summary>The screens the navigation service is asked to show.</summary>
        private static List<PropertyChangedHandlerBase> Navigations(IContainer container)
        {
            // The list is returned before any navigation happens and fills up as the fake's
            // Navigate is called, so callers read it after running a command.
            var opened = new List<PropertyChangedHandlerBase>();
            // GetCurrentViewModelMaybe answers with a non-valid Maybe, meaning no screen is
            // current at the time of navigation.
            Fake<INavigationService<PropertyChangedHandlerBase>>(container,
                ("GetCurrentViewModelMaybe", _ => Foundation.Core.BusinessLayer.Utilities.Maybe<PropertyChangedHandlerBase>.CreateNonValid()),
                ("Navigate", a =>
                {
                    // The first argument of Navigate is the target view model instance, which lets
                    // a test assert with Assert.Same against the singleton it expected.
                    opened.Add((PropertyChangedHandlerBase)a[0]);
                    return null;
                }));
            return opened;
        }

        /// <summary>The access code page enables OK only for three full blocks, and fails closed: no code is approved.</summary>
        [Fact]
        public void AccessCodeIsNeverApproved()
        {
            var (container, locator) = AppContainer();
            var dialogs = new List<Dialog>();
            // Each confirm dialog is captured synchronously, so Assert.Single right after the
            // command sees it without waiting.
            Fake<INotificationHelper>(container, ("ShowConfirmDialog", a =>
            {
                dialogs.Add((Dialog)a[0]);
                return Task.CompletedTask;
            }));
            // Returning the key itself lets the dialog message be compared directly to a
            // LocalizationKeys constant.
            Fake<ILocalizationService>(container, ("GetLocalizedString", a => a[0]));
            locator.Register<AccessCodePageViewModel>();

            var accessCode = locator.Resolve<AccessCodePageViewModel>();
            // Blocks of 4, 4 and 3 characters keep OK disabled; the fourth character of the third
            // block enables it. SetOkButtonState is called by hand because setting the texts here
            // does not re-evaluate the button.
            accessCode.FirstEntryText = "1234";
            accessCode.SecondEntryText = "5678";
            accessCode.ThirdEntryText = "901";
            accessCode.SetOkButtonState();
            Assert.False(accessCode.OkButtonEnabled);
            accessCode.ThirdEntryText = "9012";
            accessCode.SetOkButtonState();
            Assert.True(accessCode.OkButtonEnabled);

            // With OK enabled, the command still ends in the invalid-code dialog and leaves
            // IsAccessCodeApproved false.
            accessCode.OkCommand.Execute(null);

            Assert.Equal(DRALADEX.Core.Localization.LocalizationKeys.AccessCodePageInvalidCodeErrorMessage, Assert.Single(dialogs).Message);
            Assert.False(locator.Resolve<IConfigurationManager>().IsAccessCodeApproved);
        }

        /// <summary>A brand typed with one slip is offered; confirming it stores the brand and opens the brand's welcome page.</summary>
        [Fact]
        public async Task TypedBrandWithASlipIsOfferedAndStored()
        {
            var (container, locator) = AppContainer();
            // An in-memory brand record: a main brand with id 1 and two sub-brands with ids 4 and
            // 5. The factory makes a new stream on each call, so the record can be read more than
            // once.
            var record = new Component.Branding.Services.JsonBrandRecordProvider(() => new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                "{ \"BrandInfo\": { \"BrandIdentifier\": 1, \"DisplayId\": 1, \"BrandDisplayName\": \"DRALADEX\" }, \"SubBrands\": [ " +
                "{ \"BrandIdentifier\": 4, \"DisplayId\": 4, \"BrandDisplayName\": \"Brivivia\" }, { \"BrandIdentifier\": 5, \"DisplayId\": 5, \"BrandDisplayName\": \"Evvidor\" } ] }")));
            // The branding and sub-brand services share one record provider, so they agree on the
            // available names.
            container.RegisterInstance<Component.Branding.Abstractions.IBrandingService>(new Component.Branding.Services.BrandingService(record));
            container.RegisterInstance<Component.Branding.Maui.Services.ISubBrandService>(new Component.Branding.Maui.Services.SubBrandService(record));
            var dialogs = new List<Dialog>();
            // DialogBuilder is created through its non-public instance constructor, whose single
            // argument is passed as null.
            Fake<INotificationHelper>(container, ("CreateDialogBuilder", _ => Activator.CreateInstance(typeof(DialogBuilder),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { null }, null)), ("ShowConfirmDialog", a =>
            {
                dialogs.Add((Dialog)a[0]);
                return Task.CompletedTask;
            }));
            var navigations = new List<string>();
            // Here the view model navigates by path string through the non-generic
            // INavigationService, so the recorded items are paths, not view models.
            Fake<INavigationService>(container, ("NavigateAsync", a =>
            {
                navigations.Add((string)a[0]);
                return Task.CompletedTask;
            }));
            Fake<ILocalizationService>(container, ("GetLocalizedString", a => a[0]));
            locator.RegisterInstance<ILogger<ManualBrandSelectionViewModel>>(NullLogger<ManualBrandSelectionViewModel>.Instance);
            locator.Register<ManualBrandSelectionViewModel>();
            // Run after Register so that only constructor parameters still missing receive empty
            // proxies.
            FakeTheRest<ManualBrandSelectionViewModel>(container);

            var brandSelection = locator.Resolve<ManualBrandSelectionViewModel>();
            // The typed name is two letters shorter than the sub-brand name the offer must start
            // with.
            brandSelection.BrandNameEntryText = "Brivia";
            brandSelection.CustomizeAppCommand.Execute(null);
            // Exactly one dialog, the offer; its message opens with the sub-brand's display name.
            var offer = Assert.Single(dialogs);
            Assert.StartsWith("Brivivia", offer.Message);

            // ConfirmAction stands for the user accepting the offer; everything asserted below
            // follows from this call.
            offer.ConfirmAction();

            Assert.Equal(DRALADEX.Navigation.Contracts.DraladexViewPaths.BrandWelcomePage, Assert.Single(navigations));
            // The brand is checked in two places: the stored configuration value and the
            // configuration manager's BrandDisplayId.
            Assert.Equal("Brivivia", await locator.Resolve<IConfigurationService>().GetConfiguration(global::Localization.ConfigurationKeys.LocalizationBrand));
            Assert.Equal(Foundation.Core.LegacyTypes.BrandDisplayId.Brivivia, locator.Resolve<IConfigurationManager>().BrandDisplayId);
        }

        /// <summary>Ticking the consent box and continuing stores the consent and opens the assistant; a later decline goes home.</summary>
        [Fact]
        public void AssistantConsentIsStoredAndOpensTheAssistant()
        {
            var (container, locator) = AppContainer();
            // The list is filled by the generic navigation service, which here opens the assistant
            // by its view model instance.
            var opened = Navigations(container);
            var homes = 0;
            Fake<IAppLaunchManager>(container, ("NavigateToHomeScreen", _ =>
            {
                homes++;
                return Task.CompletedTask;
            }));
            Fake<Component.DigitalAssistant.Facade.IDigitalAssistantFacade>(container);
            Fake<Component.DigitalAssistant.Chat.IChatContentHandler>(container);
            // A singleton, so the instance resolved in the assertion is the same one the consent
            // page navigated to, which Assert.Same requires.
            locator.RegisterSingleton<DigitalAssistantViewModel>();
            locator.Register<PersonalDataPageViewModel>();
            locator.RegisterSingleton<DigitalAssistantConsentViewModel>();

            var consent = locator.Resolve<DigitalAssistantConsentViewModel>();
            Assert.False(consent.IsPersonalDataChecked);
            // The first click ticks the box, which starts unticked; Continue then counts as
            // acceptance.
            consent.PersonalDataCheckBoxClickCommand.Execute(null);
            consent.ContinueCancelButtonClickCommand.Execute(null);

            Assert.Same(locator.Resolve<DigitalAssistantViewModel>(), Assert.Single(opened));
            // A fresh ConfigurationManager over the same database service proves the flag reached
            // the database and is not only held in the registered manager.
            var stored = new ConfigurationManager(locator.Resolve<IDraladexDatabaseService>(), new DRALADEX.Core.Services.Utilities.DateTimeProvider());
            Assert.True(stored.DigitalAssistantUsePersonalDataAccepted);

            // A second click unticks the box, so Continue now declines: the app goes home exactly
            // once and the registered manager's flag turns false.
            consent.PersonalDataCheckBoxClickCommand.Execute(null);
            consent.ContinueCancelButtonClickCommand.Execute(null);
            Assert.Equal(1, homes);
            Assert.False(locator.Resolve<IConfigurationManager>().DigitalAssistantUsePersonalDataAccepted);
        }

        /// <summary>The log switch turns logging on and off, and the choice is kept in the app configuration.</summary>
        [Fact]
        public async Task LogSwitchStoresTheChoice()
        {
            var (_, locator) = AppContainer();
            locator.Register<LogSwitchPageViewModel>();
            var configuration = locator.Resolve<IConfigurationService>();

            var logSwitch = locator.Resolve<LogSwitchPageViewModel>();
            // The switch starts enabled with the label "Enable logs"; one tap flips the label to
            // "Disable logs" and stores EnableLogs as true.
            Assert.True(logSwitch.IsLogSwitchEnabled);
            Assert.Equal("Enable logs", logSwitch.LogStatus);

            logSwitch.SwitchLogStatus.Execute(null);
            Assert.Equal("Disable logs", logSwitch.LogStatus);
            // The store happens in the background, so EnableLogs is polled; AreLogsEncrypted is
            // read once, after EnableLogs has settled.
            Assert.True(await Eventually(() => configuration.GetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.EnableLogs), true));
            Assert.False(await configuration.GetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.AreLogsEncrypted));

            logSwitch.SwitchLogStatus.Execute(null);
            // The second tap reverses both values: logs off and AreLogsEncrypted true.
            Assert.False(await Eventually(() => configuration.GetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.EnableLogs), false));
            Assert.True(await configuration.GetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.AreLogsEncrypted));
        }

        /// <summary>With a sign-in stored within the last week, "sign in" skips the outside sign-in service and, the aids being paired, goes home.</summary>
        [Fact]
        public async Task StoredSignInSkipsTheSignInService()
        {
            var (container, locator) = AppContainer();
            // Registers the generic navigation service fake; the returned list is not inspected
            // here.
            Navigations(container);
            var homes = 0;
            Fake<IAppLaunchManager>(container, ("NavigateToHomeScreen", _ =>
            {
                homes++;
                return Task.CompletedTask;
            }));
            // The connectivity check reports online and acoustic pairing as done; with both set,
            // the sign-in flow takes the paired path to home.
            Fake<Foundation.Core.BusinessLayer.Manager.IConnectivityManager>(container, ("IsInternetConnected", _ => true));
            Fake<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>(container, ("get_IsAcousticPairingDone", _ => true));
            locator.Register<DRALADEX.Core.Services.ADB2CAuthorization.IUserAuthenticationService, DRALADEX.Core.Services.ADB2CAuthorization.UserAuthenticationService>();
            locator.Register<IntroductionViewModel>();
            FakeTheRest<IntroductionViewModel>(container);
            // Called after the test's registrations and before the configuration values below are
            // written.
            DRALADEX.Core.Components.ComponentsStartup.Initialize(locator);
            var configuration = locator.Resolve<IConfigurationService>();
            await configuration.SetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.Adb2CUserAccountId, "account-1");
            // Stored two days in the past, inside the one-week window the summary describes, so
            // the stored sign-in is reused.
            await configuration.SetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.Adb2CUserSignedInDate, DateTime.UtcNow.AddDays(-2));

            // SignUpCommand is the sign-in action under test.
            locator.Resolve<IntroductionViewModel>().SignUpCommand.Execute(null);

            // Setting IsPairingIdSyncRequired is written asynchronously and is polled; the single
            // home navigation is counted by the IAppLaunchManager fake.
            Assert.True(await Eventually(() => configuration.GetConfiguration(DRALADEX.Core.Services.Utilities.ConfigurationKeys.IsPairingIdSyncRequired), true));
            Assert.Equal(1, homes);
        }

        /// <summary>The phone's own details, as the Android head's ApplicationUtils gives them.</summary>
        private class Phone : ApplicationUtilsBase
        {
            /// <summary>
            /// Both base constructor arguments are null; the test only uses the overridden members
            /// below.
            /// </summary>
            public Phone() : base(null, null)
            {
            }

            public override string GetOsName() => "Android";
            public override string GetOsVersion() => "14";
            public override string GetDeviceName() => "Pixel 7";
            public override string GetAppMajorMinorPatchVersion() => "5.2.1";
            public override string GetAppVersion() => "5.2.1.77";
            public override string GetAppCenterKey() => string.Empty;
        }

        /// <summary>"Contact us", the contacts permission granted, opens an e-mail to the country's sales market with the phone's and app's details.</summary>
        [Fact]
        public void ContactUsOpensAnEmailWithThePhoneDetails()
        {
            var (container, locator) = AppContainer();
            Navigations(container);
            var uris = new List<string>();
            // OpenUri returns true and records the URI, so the whole mailto link can be inspected
            // after the command.
            Fake<DRALADEX.Core.Services.Utilities.IPlatformService>(container, ("GetDeviceName", _ => "Pixel 7"), ("OpenUri", a =>
            {
                uris.Add((string)a[0]);
                return true;
            }));
            // The country code from this fake is the key looked up in the brand record's
            // SalesMarketMailIds map below, and the country name is what appears in the mail body.
            Fake<ILocalizationManager>(container, ("GetCountryName", _ => "Germany"), ("GetCountryCode", _ => "DE"));
            Fake<Foundation.Core.BusinessLayer.Manager.IPermissionManager>(container,
                ("GetPermissionStatus", _ => Foundation.Core.BusinessLayer.Manager.PermissionStatus.Granted));
            container.RegisterInstance<ApplicationUtilsBase>(new Phone());
            // The brand record has only a display name and one per-country sales mail entry, keyed
            // by the same code the localization fake returns.
            container.RegisterInstance<Component.Branding.Abstractions.IBrandingService>(new Component.Branding.Services.BrandingService(
                new Component.Branding.Services.JsonBrandRecordProvider(() => new MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                    "{ \"BrandInfo\": { \"BrandDisplayName\": \"DRALADEX\" }, \"MetaData\": { \"SalesMarketMailIds\": { \"DE\": \"hilfe@draladex.example\" } } }")))));
            locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.AppStatus>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Repositories.InMemoryDataStore>();
            locator.Register<PermissionViewModelUtility>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.LocalSalesMarketInfo>();
            locator.Register<HelpViewModel>();
            // Both view models need their remaining interface parameters filled, because
            // HelpViewModel is built with PermissionViewModelUtility as a dependency.
            FakeTheRest<HelpViewModel>(container);
            FakeTheRest<PermissionViewModelUtility>(container);

            var help = locator.Resolve<HelpViewModel>();
            // With this branding, the help list holds a single row, Contact us.
            var contactUs = Assert.Single(help.HelpDataList);
            Assert.Equal(DRALADEX.Core.Models.Utilities.SettingsCellId.ContactUs, contactUs.SettingsCellId);

            // Setting SelectedItem triggers the row's action; the permission fake reports Granted,
            // so the mail is opened straight away.
            help.SelectedItem = contactUs;

            var email = Assert.Single(uris);
            // The subject is a single space. The body carries the device name, "Android 14" made
            // from OS name and version, the four-part app version and the country name.
            Assert.StartsWith("mailto:hilfe@draladex.example?subject= &body=", email);
            Assert.Contains("Pixel 7", email);
            Assert.Contains("Android 14", email);
            Assert.Contains("5.2.1.77", email);
            Assert.Contains("Germany", email);
        }

        /// <summary>The home screen's control center shows the battery level of each ear of the connected simulated system.</summary>
        [Fact]
        public async Task ControlCenterShowsTheBatteryOfTheConnectedSimulatedSystem()
        {
            var (container, locator) = AppContainer();
            // the simulated PL75 the BLE pairing selected (see SetupTests)
            container.AddFakesDatabase(Path.Combine(Path.GetTempPath(), $"draladex-screens-sim-{Guid.NewGuid():N}.db"))
                .RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation();
            // Creates and stores one simulated system, so the load on the next line must return
            // exactly one.
            await new Pl75SimulationCreator(container, container.Resolve<IDatabaseFacade>()).CreateSimulator(container.Resolve<IFakeHearingSystemFactory>());
            var simulated = Assert.Single(await container.Resolve<IFakeHearingSystemFactory>().LoadAllHearingSystems());
            container.Register<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, WSA.Foundation.Acoustic.HearingSystem.AcousticHearingSystemFactory>(Reuse.Singleton);
            // One singleton provider serves both interfaces, so the selection made through
            // IBleHearingSystemProvider is also what IHearingSystemProvider returns to the control
            // center.
            container.RegisterMany(new[] { typeof(IHearingSystemProvider), typeof(IBleHearingSystemProvider) }, typeof(HearingSystemProvider), Reuse.Singleton);
            Fake<DRALADEX.Core.Services.HearingSystem.IHearingSystemPersistenceService>(container);
            Fake<WSA.Foundation.Logger.IAppCenterTracker>(container);
            // SelectAsync must report success, or no system would be connected when the control
            // center reads the battery.
            Assert.True(await ((HearingSystemProvider)locator.Resolve<IBleHearingSystemProvider>()).SelectAsync(simulated, CancellationToken.None));

            // the control center as BootstrapperBase registers it
            Fake<ILocalizationService>(container, ("GetLocalizedString", a => a[0]));
            // The timer service is faked with no answers, so only the explicit OnExpanded below
            // loads the battery status.
            Fake<DRALADEX.Core.Services.Utilities.ITimerService>(container);
            locator.Register<DRALADEX.Core.ViewModels.ControlCenter.BatteryControlCenterItem>();
            locator.Register<IBluetoothAndBatteryStatusModelFactory, BluetoothAndBatteryStatusModelFactory>();
            locator.Register<ControlCenterViewModel>();
            FakeTheRest<ControlCenterViewModel>(container);
            // The status model factory's own interface dependencies are filled separately, because
            // FakeTheRest only covers direct constructor parameters.
            FakeTheRest<BluetoothAndBatteryStatusModelFactory>(container);

            var controlCenter = locator.Resolve<ControlCenterViewModel>();
            await controlCenter.OnExpanded();

            // The expected values come straight from the simulator. For example, a left level of
            // 80 must show as "80%".
            var left = await simulated.Battery().GetBatteryLevelAsync(Side.Left, CancellationToken.None);
            var right = await simulated.Battery().GetBatteryLevelAsync(Side.Right, CancellationToken.None);
            Assert.Equal($"{left.Percentage}%", controlCenter.LeftBluetoothAndBatteryStatusModel.BatteryStatus);
            Assert.Equal($"{right.Percentage}%", controlCenter.RightBluetoothAndBatteryStatusModel.BatteryStatus);
        }

        /// <summary>On the data sender debug page the typed text is stored as a tracking event and "send" delivers it to the
        /// data collection endpoint of the backend the setting names (here a listener on this machine).</summary>
        [Fact]
        public async Task DataSenderDebugPageStoresAndSendsTheTypedText()
        {
            // Port 0 lets the OS pick a free port; the port is read and the listener stopped so
            // that HttpListener can bind the same port next.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var baseUrl = $"http://127.0.0.1:{((System.Net.IPEndPoint)probe.LocalEndpoint).Port}";
            probe.Stop();
            using var backend = new System.Net.HttpListener();
            // HttpListener prefixes must end with "/"; requests under /api/datacollection/ reach
            // this listener.
            backend.Prefixes.Add(baseUrl + "/api/datacollection/");
            backend.Start();
            // The current value of the backend URL variable is kept so that the finally block can
            // restore it; restoring null removes the variable.
            var previous = System.Environment.GetEnvironmentVariable(DRALADEX.Core.Services.Backend.BackendUrlService.BackendUrlSetting);
            System.Environment.SetEnvironmentVariable(DRALADEX.Core.Services.Backend.BackendUrlService.BackendUrlSetting, baseUrl);
            try
            {
                var (container, locator) = AppContainer();
                Fake<DRALADEX.Core.Services.Tracking.IAppCenterTracker>(container);
                locator.RegisterSingleton<DRALADEX.Core.Services.Backend.IBackendUrlService, DRALADEX.Core.Services.Backend.BackendUrlService>();
                // A second registration of IDateTimeProvider; the Replace rule makes it replace
                // the one AppContainer made.
                locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.IDateTimeProvider, DRALADEX.Core.Services.Utilities.DateTimeProvider>();
                locator.RegisterSingleton<Taltalin.DataCollection.DataSender.Contracts.IStorageService, DRALADEX.Core.Services.DBManager.DataSenderDBStorageService>();
                locator.RegisterSingleton<DRALADEX.Core.Services.DBManager.DataSender.DataSenderConstraintValidator>();
                locator.RegisterSingleton<DRALADEX.Core.Services.Tracking.IDataTrackingService, DRALADEX.Core.Services.Tracking.DataTrackingService>();
                locator.Register<Taltalin.DataCollection.DataSender.Contracts.IDeferredDataSender, Taltalin.DataCollection.DataSender.DeferredDataSender>();
                locator.Register<Taltalin.DataCollection.DataSender.Contracts.IDataSender, Taltalin.DataCollection.DataSender.DataSender>();
                locator.Register<DRALADEX.Core.ViewModels.DataSender.DataSenderDebugPageViewModel>();

                var debugPage = locator.Resolve<DRALADEX.Core.ViewModels.DataSender.DataSenderDebugPageViewModel>();
                debugPage.InsertedText = "hello from the debug page";
                // Stores the typed text as a tracking event; this must finish before the send so
                // there is something deferred to deliver.
                await debugPage.AddDataToStorageCommand.ExecuteAsync(null);
                // Waiting for the request starts before the send begins.
                var received = backend.GetContextAsync();
                // Not awaited here: the send waits for the HTTP response, which the test writes
                // only after checking the request, so awaiting first would hang.
                var sending = debugPage.SendDeferredDataAsyncCommand.ExecuteAsync(null);

                // WaitAsync throws a TimeoutException if no request arrives within 10 seconds.
                var request = await received.WaitAsync(TimeSpan.FromSeconds(10));
                Assert.Equal("/api/datacollection/upid", request.Request.Url.AbsolutePath);
                using (var reader = new StreamReader(request.Request.InputStream))
                    Assert.Contains("hello from the debug page", await reader.ReadToEndAsync());
                // Answering 201 and closing the response lets the pending send complete, and it is
                // then awaited so that any error it raised fails the test.
                request.Response.StatusCode = 201;
                request.Response.Close();
                await sending;
            }
            finally
            {
                // Runs even when an assertion fails, so later tests do not see this test's backend
                // URL.
                System.Environment.SetEnvironmentVariable(DRALADEX.Core.Services.Backend.BackendUrlService.BackendUrlSetting, previous);
            }
        }

        /// <summary>The wellbeing settings show the distance unit; picking miles on the unit page stores it and the settings row follows.</summary>
        [Fact]
        public async Task WellbeingUnitChoiceIsStoredAndShown()
        {
            var (container, locator) = AppContainer();
            // Both the path and the parameters are kept, because the parameters are passed on to
            // the unit page below.
            var navigations = new List<(string Path, Component.Contracts.Models.INavigationParameters Parameters)>();
            Fake<INavigationService>(container, ("NavigateAsync", a =>
            {
                navigations.Add(((string)a[0], (Component.Contracts.Models.INavigationParameters)a[1]));
                return Task.CompletedTask;
            }));
            Fake<ILocalizationService>(container, ("GetLocalizedString", a => a[0]));
            Fake<DRALADEX.Core.Interfaces.Views.Utilities.IColors>(container);
            locator.Register<DRALADEX.Core.ViewModels.Settings.Wellbeing.WellbeingSettingsPageViewModel>();
            locator.Register<DRALADEX.Core.ViewModels.Settings.Wellbeing.MeasurementUnitSelectionPageViewModel>();

            var settings = locator.Resolve<DRALADEX.Core.ViewModels.Settings.Wellbeing.WellbeingSettingsPageViewModel>();
            // The distance unit row starts with "(km)" on its right-hand side.
            var unitRow = settings.WellbeingSettingsList.Single(x => x.SettingsCellId == DRALADEX.Sidebar.Models.Utilities.SettingsCellId.MeasurementUnit);
            Assert.Equal("(km)", unitRow.SettingsItemData.SettingsCellRightText);
            // Tapping the row navigates exactly once, to the unit selection page.
            await settings.ItemTappedCommand.ExecuteAsync(unitRow);
            var toUnits = Assert.Single(navigations);
            Assert.Equal(DRALADEX.Navigation.Contracts.DraladexViewPaths.MeasurementUnitSelectionPage, toUnits.Path);

            var units = locator.Resolve<DRALADEX.Core.ViewModels.Settings.Wellbeing.MeasurementUnitSelectionPageViewModel>();
            // The unit page is given the same navigation parameters the settings page sent, as a
            // real navigation would give them.
            await units.OnNavigatedTo(toUnits.Parameters);
            await units.ItemTappedCommand.ExecuteAsync(units.MeasurementUnits.Single(x => x.SettingsCellId == DRALADEX.Sidebar.Models.Utilities.SettingsCellId.MeasurementUnitMilesCell));

            // The original row object already shows "(mi)" after the pick, without the page being
            // reloaded.
            Assert.Equal("(mi)", unitRow.SettingsItemData.SettingsCellRightText);
            // A newly resolved settings page (Register is transient) also shows "(mi)", so the
            // choice was stored and not only pushed to the old row.
            Assert.Equal("(mi)", locator.Resolve<DRALADEX.Core.ViewModels.Settings.Wellbeing.WellbeingSettingsPageViewModel>().WellbeingSettingsList
                .Single(x => x.SettingsCellId == DRALADEX.Sidebar.Models.Utilities.SettingsCellId.MeasurementUnit).SettingsItemData.SettingsCellRightText);
        }

        /// <summary>The program picked in the program list shows on the home screen, with the tabs that program offers.</summary>
        [Fact]
        public void HomeShowsThePickedProgramAndItsTabs()
        {
            var (container, locator) = AppContainer();
            Navigations(container);
            // A separate database file for the foundation tables, named after the test's database
            // path with "3" appended.
            var database = new DRALADEX.Core.Services.DBManager.FoundationDB.FoundationDatabase(new SQLiteConnection(_dbPath + "3", true));
            // A real configuration manager over that database, set to RF mode, BLE pairing,
            // programs set up and current program 0, so a later change of CurrentProgram can be
            // seen.
            locator.RegisterInstance<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>(
                new DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationManager(
                    new DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationRepository(database),
                    NullLogger<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationManager>.Instance)
                { AppMode = DRALADEX.Core.EnumTypes.AppMode.RfMode, PairingType = Component.Contracts.Models.PairingType.BLE, IsProgramSetUpDone = true, CurrentProgram = 0 });
            var programs = new DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB.ProgramRepository(database);
            // Program ids 0 and 2 are saved; id 2 enables the tinnitus masker volume control,
            // which is what makes the tinnitus tab visible.
            var universal = new Component.RemoteControl.Models.Program(8, 8) { ProgramID = 0, UserDefinedName = "Universal", VcAvailable = true };
            var tinnitus = new Component.RemoteControl.Models.Program(8, 8) { ProgramID = 2, UserDefinedName = "Tinnitus", TinitusMaskerVcAvailable = true };
            programs.SaveProgram(universal);
            programs.SaveProgram(tinnitus);
            locator.RegisterInstance<DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB.IProgramRepository>(programs);
            // the programs set up at pairing, as the home screen's program list reads them
            locator.RegisterInstance(new DRALADEX.Core.Services.Utilities.ProgramUtilities(null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                NullLogger<DRALADEX.Core.Services.Utilities.ProgramUtilities>.Instance)
            {
                ProgramList = new List<Component.RemoteControl.Models.Program> { universal, tinnitus },
                ConfiguredProgramList = new List<DRALADEX.Core.Models.ProgramListModel>
                    { new DRALADEX.Core.Models.ProgramListModel { ProgramId = 0, RtProgram = new Component.RemoteControl.Models.Program { UserDefinedName = "Universal" } }, new DRALADEX.Core.Models.ProgramListModel { ProgramId = 2, RtProgram = new Component.RemoteControl.Models.Program { UserDefinedName = "Tinnitus" } } }
            });
            // Runs the UI-thread action inline, so the home model is updated before NavigatedTo
            // returns and the asserts run.
            Fake<IUiThreadProvider>(container, ("ExecuteOnUiThread", a =>
            {
                ((Action)a[0])();
                return null;
            }));
            // A default ToggleFeature, so no feature toggle changes what the home screen shows.
            Fake<DRALADEX.Core.Services.Branding.IFeatureToggleService>(container, ("GetToggleFeatures", _ => new DRALADEX.Core.Models.Branding.ToggleFeature()));
            locator.RegisterSingleton<HomeScreenManager>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Utilities.AppStatus>();
            locator.RegisterSingleton<HomeViewModel>();
            FakeTheRest<HomeViewModel>(container);

            var home = locator.Resolve<HomeViewModel>();
            // Payload 2 is the id of the tinnitus program, standing for its pick in the program
            // list.
            home.NavigatedTo(new BaseNavigationArgs { Payload = 2 });

            Assert.Equal("Tinnitus", home.HomeModel.ProgramLabelText);
            Assert.True(home.HomeModel.IsTinnitusTabVisible);
            // The current program changes from 0 to 2 in the configuration manager.
            Assert.Equal(2, locator.Resolve<DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager>().CurrentProgram);
        }

        /// <summary>The switch's async void handlers store in the background: reads until the expected value shows, at most 5 s.</summary>
        private static async Task<T> Eventually<T>(Func<Task<T>> read, T expected)
        {
            // At most 50 reads with 100 ms between them, about 5 seconds. If the value shows on
            // the third read, the wait is about 200 ms. The last read is returned so that the
            // caller's assertion reports the actual value on a timeout.
            for (var i = 0; i < 50 && !Equals(await read(), expected); i++)
                await Task.Delay(100);
            return await read();
        }
    }
}
