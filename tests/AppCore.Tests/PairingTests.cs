using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using DRALADEX.Core.Components.Simulation.Creators;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Prepare;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.ViewModels.EndOfLife;
using DryIoc;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using WSA.Foundation.Acoustic.HearingSystem;
using WSA.Foundation.Bluetooth.Abstractions;
using Xunit;
using ConfigurationKeys = DRALADEX.Core.Services.Utilities.ConfigurationKeys;
using ConfigurationService = DRALADEX.Core.Components.Contracts.Services.ConfigurationService;
using IConfigurationService = Component.Contracts.IConfigurationService;
using IHearingSystemProvider = Component.HearingAidConnection.Abstractions.IHearingSystemProvider;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;

namespace AppCore.Tests
{
    /// <summary>
    /// BLE pairing stores the paired simulated system and a restart of the services reconnects it; a heard
    /// acoustic pairing tone and the program setup store the acoustic pairing; unpairing wipes the pairing; an end-of-life export
    /// file of a retiring app imports its programs, and one the app cannot read leads to choosing the app to export from.
    /// </summary>
    [Collection("Locator")]
    public class PairingTests
    {
        /// <summary>
        /// One folder per test instance. Every start of the services in a test reuses it, so a
        /// restart sees the same files.
        /// </summary>
        private readonly string _files = Path.Combine(Path.GetTempPath(), $"draladex-pairing-{Guid.NewGuid():N}");

        /// <summary>
        /// Registers a DispatchProxy for T, answering the named methods as given. Property getters
        /// go by their get_ names. Replace lets a later fake of the same type override one
        /// registered before.
        /// </summary>
        private static T Fake<T>(IContainer container, params (string Method, Func<object[], object> Answer)[] answers) where T : class
        {
            var fake = DispatchProxy.Create<T, SetupTests.Quiet>();
            foreach (var (method, answer) in answers)
                ((SetupTests.Quiet)(object)fake).Answers[method] = answer;
            container.RegisterInstance(fake, IfAlreadyRegistered.Replace);
            return fake;
        }

        /// <summary>
        /// Calls Fake through reflection for a type known only at run time, with no answers.
        /// </summary>
        private static void FakeOf(IContainer container, Type type) =>
            typeof(PairingTests).GetMethod(nameof(Fake), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(type)
                .Invoke(null, new object[] { container, Array.Empty<(string, Func<object[], object>)>() });

        /// <summary>
        /// One start of the app's pairing services, as BootstrapperBase registers them, on the files a restart keeps:
        /// the simulation database, the app database (configuration) and the foundation database (pairing flags).
        /// </summary>
        private async Task<(IContainer Container, DryIocLocatorAdapter Locator)> StartServices()
        {
            Directory.CreateDirectory(_files);
            // A new container each start, and BasicLocator is pointed at it, so code that uses the
            // static locator sees this start's services.
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient());
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);

            var simulationDb = Path.Combine(_files, "simulation.db");
            // Read before the database is wired up. Only a test's first start creates the
            // simulated system, and a restart keeps the stored one.
            var seeded = File.Exists(simulationDb);
            container.AddFakesDatabase(simulationDb).RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation();
            if (!seeded)
                await new Pl75SimulationCreator(container, container.Resolve<IDatabaseFacade>()).CreateSimulator(container.Resolve<IFakeHearingSystemFactory>());
            // Loads the stored systems into the repository; HearingSystems stays empty without it.
            await container.Resolve<IFakeHearingSystemRepository>().MakeFakesAvailable(CancellationToken.None);

            // One foundation database holds both the pairing flags and the programs.
            var foundation = new FoundationDatabase(new SQLiteConnection(Path.Combine(_files, "foundation.db3"), true));
            locator.RegisterInstance<IConfigurationService>(new ConfigurationService(new DraladexDatabaseService(
                new SqLiteConnectionWrapper(new SQLiteConnection(Path.Combine(_files, "app.db3"), true)), NullLogger<DraladexDatabaseService>.Instance)));
            locator.RegisterInstance<IFoundationConfigurationManager>(new FoundationConfigurationManager(new FoundationConfigurationRepository(foundation),
                NullLogger<FoundationConfigurationManager>.Instance));
            locator.RegisterInstance<IProgramRepository>(new ProgramRepository(foundation));
            // Two different AppStatus classes share a name, and both are needed.
            locator.RegisterInstance(new DRALADEX.Core.Services.Utilities.AppStatus());
            locator.RegisterInstance(new DRALADEX.Core.ViewModels.AppStatus());
            locator.RegisterInstance<Microsoft.Extensions.Logging.ILogger<ProgramUtilities>>(NullLogger<ProgramUtilities>.Instance);
            container.Register<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, AcousticHearingSystemFactory>(Reuse.Singleton);
            locator.RegisterSingleton<IHearingSystemPersistenceService, HearingSystemPersistenceService>();
            locator.RegisterSingleton<IHearingSystemProvider, HearingSystemProvider>();
            locator.RegisterSingleton<IPrepareManager, PrepareManager>();
            locator.RegisterSingleton<IConnectionCancellationTokenService, ConnectionCancellationTokenService>();
            locator.RegisterSingleton<IDraladexPairingService, DraladexPairingService>();
            locator.RegisterSingleton<IDraladexUnpairingService, DraladexUnpairingService>();
            locator.RegisterSingleton<IDraladexPairingManager, DraladexPairingManager>();
            locator.RegisterSingleton<IPairingFacade, PairingFacade>();
            locator.RegisterSingleton<IPairingSetupService, PairingSetupService>();
            locator.RegisterSingleton<IConfigurationFacade, ConfigurationFacade>();
            locator.RegisterSingleton<IResetConfigurationService, ResetConfigurationService>();
            locator.RegisterSingleton<ProgramUtilities>();
            locator.RegisterSingleton<IProgramFacade, ProgramFacade>();
            locator.RegisterSingleton<Component.Contracts.IPairingTypeService, DRALADEX.Core.Helpers.PairingTypeService>();
            locator.RegisterSingleton<IDraladexHearingSystemFacade, DraladexHearingSystemFacade>();
            locator.RegisterSingleton<IHearingSystemStorageService, HearingSystemStorageService>();
            locator.RegisterSingleton<IHearingSystemInitializationService, HearingSystemInitializationService>();

            // Bluetooth reads as on and permitted, so pairing is not stopped before it starts.
            Fake<IAdapter>(container, ("IsBluetoothTurnedOnAsync", _ => Task.FromResult(true)));
            Fake<IBluetoothFacade>(container, ("IsBluetoothPermissionGranted", _ => Task.FromResult(true)), ("IsBluetoothEnabled", _ => Task.FromResult(true)));
            Fake<DRALADEX.Core.Services.BluetoothLE.IBondingStateProvider>(container); // answers Bonded
            // The getter returns an empty dictionary, so the launch manager's cached view list is
            // never null.
            Fake<DRALADEX.Core.Interfaces.Services.Managers.IAppLaunchManager>(container, ("get_CachedViewList", _ => new Dictionary<string, object>()));
            // These are only required to resolve. The pairing flow under test does not depend on
            // their answers.
            foreach (var type in new[]
            {
                typeof(WSA.Foundation.Logger.IAppCenterTracker), typeof(DRALADEX.Core.Services.Managers.ILocationUpdatesManager),
                typeof(DRALADEX.Core.Services.BluetoothLE.IDeviceModelInformationService), typeof(IIsieNotificationService),
                typeof(DRALADEX.Core.Services.ProgramManager.IHiPlatformService), typeof(DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB.IDeviceInformationManager),
                typeof(DRALADEX.Core.Services.Repositories.Local.IHearingLessonDetailLocalDataManager), typeof(DRALADEX.Core.Services.HandsFree.IHandsFreeService),
                typeof(DRALADEX.Core.Services.Utilities.IBleBondingService), typeof(DRALADEX.Core.Services.BluetoothLE.IRulesetVersionInfoService),
                typeof(DRALADEX.Core.Services.MotionDetection.IMotionDetectionService), typeof(Component.Contracts.IRegulatoryDataTrackingService),
                typeof(Component.DigitalAssistant.Abstractions.Interfaces.IDigitalAssistantComponentStateHandler), typeof(DRALADEX.Core.Interfaces.Services.IHearingAidContextProvider),
                typeof(DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB.IConfigFileManager),
                typeof(DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB.IConfigFileUpdater), typeof(DRALADEX.Core.Components.RemoteControl.IRemoteControlHelper),
                typeof(IPairingDataService), typeof(IDbUpdateService), typeof(Component.Branding.Abstractions.IBrandingService), typeof(IConfigurationManager),
                typeof(Component.Wellbeing.Onboarding.Services.IOnboardingService), typeof(DRALADEX.Core.Services.IResetAppStateHandler),
                typeof(DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare.ITelecareSetupHelper), typeof(BleWrapper.Core.Contracts.IPrepareManager),
                typeof(BleWrapper.Core.Contracts.IBleDiscovery), typeof(ISelectedHearingSystemProvider), typeof(Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider),
                typeof(Component.Contracts.ILocalizationService), typeof(DRALADEX.Core.Services.ProgramManager.IProgramNameToPnlTranslator),
                typeof(DRALADEX.Core.Services.ProgramManager.IProgramMapperFactory), typeof(DRALADEX.Core.Services.Repositories.IAudiologistRepository),
                typeof(WSA.Foundation.Persistency.Abstractions.IHearingInstrumentParameterBuilder), typeof(WSA.Foundation.Persistency.Abstractions.IHearingInstrumentParameterChecker),
            })
                FakeOf(container, type);
            return (container, locator);
        }

        /// <summary>The screens the program's XF navigation shows, in order; each is told it was navigated to, as the navigation service does.</summary>
        private static List<object> RecordScreens(IContainer container, DryIocLocatorAdapter locator)
        {
            // Records every view model passed to Navigate, in order. The test then drives the last
            // one shown.
            var shown = new List<object>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Managers.NavigationServiceManager>();
            locator.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            Fake<INavigationService<PropertyChangedHandlerBase>>(container,
                ("GetCurrentViewModelMaybe", _ => Foundation.Core.BusinessLayer.Utilities.Maybe<PropertyChangedHandlerBase>.CreateNonValid()),
                ("Navigate", a => { shown.Add(a[0]); ((DRALADEX.Core.ViewModels.BaseViewModel)a[0]).NavigatedTo(a.Length > 1 ? (BaseNavigationArgs)a[1] : null); return null; }));
            foreach (var type in new[]
            {
                typeof(IPlatformNavigationProvider), typeof(IFormsPageCache), typeof(IErrorHandler), typeof(Component.Consent.Abstraction.IFeatureTrackingService),
                typeof(Component.Benchmark.Interfaces.IPerformanceLogger<DRALADEX.Core.ViewModels.BaseViewModel, Component.Benchmark.Strategies.TimelineMeasurementStrategy, Component.Benchmark.Sinks.CustomDimensionLoggerSink>),
            })
                FakeOf(container, type);
            return shown;
        }

        [Fact]
        public async Task PairedSimulatedSystemIsStoredAndReconnectedAfterARestart()
        {
            var (container, locator) = await StartServices();
            // The Pl75 creator seeded exactly one system on the first start.
            var simulated = Assert.Single(container.Resolve<IFakeHearingSystemRepository>().HearingSystems);

            // the pairing step BlePairingViewModel runs once the user picked the system (SetupTests)
            var pairing = locator.Resolve<IPairingFacade>();
            Assert.Equal(DRALADEX.Core.EnumTypes.PrepareResult.Success, await pairing.PrepareHearingSystem(simulated));
            // Reporting success stores the pairing. The left serial number must then be in the app
            // configuration.
            pairing.HandlePairingResults(true);
            var configuration = locator.Resolve<IConfigurationService>();
            Assert.Equal(simulated.DiscoveryInformation().GetSerialNumber(Side.Left), await configuration.GetConfiguration(ConfigurationKeys.SerialNumberLeft));

            // the app is closed and started again: new services on the same stored files
            (container, locator) = await StartServices();
            var provider = locator.Resolve<IHearingSystemProvider>();
            // Nothing is connected until initialization runs.
            Assert.Null(provider.BleHearingSystem);

            await locator.Resolve<IHearingSystemInitializationService>().InitializeAsync(CancellationToken.None);
            // Reconnecting completes asynchronously, so the provider is polled for up to 50 × 100
            // ms = 5 s.
            for (var i = 0; i < 50 && provider.BleHearingSystem == null; i++)
                await Task.Delay(100);

            var restored = provider.BleHearingSystem;
            Assert.NotNull(restored);
            Assert.Equal(simulated.DiscoveryInformation().GetGuid(Side.Left), restored.DiscoveryInformation().GetGuid(Side.Left));
            Assert.True(provider.BluetoothConnected());
            Assert.True(provider.AcousticAvailable);
        }

        [Fact]
        public async Task UnpairingDeselectsTheSimulatedSystemAndWipesItsPairing()
        {
            var (container, locator) = await StartServices();
            var simulated = (Component.HearingAidSimulation.SimulatedHearingSystem)Assert.Single(container.Resolve<IFakeHearingSystemRepository>().HearingSystems);
            var pairing = locator.Resolve<IPairingFacade>();
            Assert.Equal(DRALADEX.Core.EnumTypes.PrepareResult.Success, await pairing.PrepareHearingSystem(simulated));
            pairing.HandlePairingResults(true);
            // A stored program, so the test can show that unpairing also deletes the programs.
            locator.Resolve<IProgramRepository>().SaveProgram(new Component.RemoteControl.Models.Program(8, 8) { ProgramID = 0 });

            await locator.Resolve<IDraladexUnpairingService>().ResetHearingSystem();

            Assert.False(simulated.Entity.IsSelected);
            Assert.True(locator.Resolve<IHearingSystemProvider>().IsEmpty);
            Assert.Empty(await locator.Resolve<IHearingSystemPersistenceService>().GetStoredBluetoothIds());
            var configuration = locator.Resolve<IFoundationConfigurationManager>();
            Assert.False(configuration.IsRfPairingDone);
            Assert.Equal(Component.Contracts.Models.PairingType.None, configuration.PairingType);
            Assert.Empty(locator.Resolve<IProgramRepository>().GetPrograms());
        }

        [Fact]
        public async Task EndOfLifeExportFileOfARetiringAppImportsItsPrograms()
        {
            var (container, locator) = await StartServices();
            var export = Path.Combine(_files, "export.json");
            // The timestamp is now, in the invariant MM/dd/yyyy HH:mm:ss form. Program ids 1 and 3
            // are stored as 0 and 2, as the assertion below shows.
            File.WriteAllText(export, "{\"timeStamp\":\"" + DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                + "\",\"acousticAddressLeft\":\"17\",\"acousticAddressRight\":\"18\",\"programs\":["
                + "{\"programId\":\"1\",\"programName\":\"Home\"},{\"programId\":\"3\",\"programName\":\"Music\"}]}");

            // the end-of-life chain as BootstrapperBase registers it; the platform's file service reads the exported file
            locator.RegisterSingleton<Foundation.Core.BusinessLayer.Manager.HttpManager.ISerializationService, Foundation.Core.BusinessLayer.Manager.HttpManager.SerializationService>();
            locator.RegisterSingleton<IAppMigrationService, AppMigrationService>();
            locator.RegisterSingleton<IAppMigrationPageHandler, AppMigrationPageHandler>();
            locator.RegisterSingleton<IAppMigrator, AppMigrator>();
            locator.RegisterSingleton<IDraladexMigrationManager, DraladexMigrationManager>();
            locator.Register<IArcDataMigrator, ArcDataMigrator>();
            locator.Register<DataMigrationStatusViewModel>();
            // Read returns the export file written above, in place of the platform's file service.
            Fake<IEndOfLifeFileService>(container, ("Read", _ => File.ReadAllText(export)));
            var shown = RecordScreens(container, locator);
            foreach (var type in new[]
            {
                typeof(IRfDataMigrator), typeof(ITelecareDataMigrator), typeof(DRALADEX.Core.Services.Localization.ILocalizationManager),
                typeof(DRALADEX.Core.Services.Localization.ITextService), typeof(DRALADEX.Core.Services.Branding.IFeatureToggleService),
                typeof(DRALADEX.Core.Interfaces.Native.INativeActivityIndicator), typeof(IUiThreadProvider), typeof(IDeviceOsVersionService),
                typeof(IAppHandler), typeof(DRALADEX.Core.Services.Managers.IAppLaunchManager),
            })
                FakeOf(container, type);

            locator.Resolve<IAppMigrationService>().ImportMigrationData();

            // The import shows exactly one screen, the migration status.
            var status = Assert.IsType<DataMigrationStatusViewModel>(Assert.Single(shown));
            var programs = locator.Resolve<IProgramRepository>();
            // Programs are imported asynchronously, so the repository is polled for up to 50 × 100
            // ms = 5 s.
            for (var i = 0; i < 50 && !programs.GetPrograms().Any(p => p.Name == "Music"); i++)
                await Task.Delay(100);
            Assert.Equal(new[] { (0, "Home"), (2, "Music") }, programs.GetPrograms().Select(p => (p.ProgramID, p.Name)).OrderBy(p => p.Item1));
            var configuration = locator.Resolve<IFoundationConfigurationManager>();
            Assert.True(configuration.IsAcousticPairingDone);
            // The address text "17" in the export is stored as the number 17.
            Assert.Equal(17, configuration.AcousticAddressLeft);
            Assert.True(status.IsSuccessful);
        }

        [Fact]
        public async Task CorruptEndOfLifeExportFileAtStartLeadsToTheAppSelection()
        {
            var (container, locator) = await StartServices();
            locator.RegisterSingleton<Foundation.Core.BusinessLayer.Manager.HttpManager.ISerializationService, Foundation.Core.BusinessLayer.Manager.HttpManager.SerializationService>();
            locator.RegisterSingleton<IAppMigrationService, AppMigrationService>();
            locator.RegisterSingleton<IAppMigrationPageHandler, AppMigrationPageHandler>();
            locator.RegisterSingleton<IAppMigrator, AppMigrator>();
            locator.RegisterSingleton<DRALADEX.Core.Services.Repositories.InMemoryDataStore>();
            locator.Register<AppSelectionViewModel>();
            RecordScreens(container, locator);
            // a retiring app is installed and its export file holds a timestamp the import cannot read
            Fake<IEndOfLifeFileService>(container, ("IsExists", _ => true), ("Read", _ => "{\"timeStamp\":\"yesterday\"}"));
            Fake<IAppHandler>(container, ("GetInstalledAppList", _ => new List<DRALADEX.Core.Services.EndOfLife.Model.ApplicationInfo>
                { new DRALADEX.Core.Services.EndOfLife.Model.ApplicationInfo { ApplicationDisplayName = "Old app" } }));
            foreach (var type in new[] { typeof(IDeviceOsVersionService), typeof(DRALADEX.Core.Services.Permission.IStoragePermissionService), typeof(DRALADEX.Core.Services.Managers.IAppLaunchManager) })
                FakeOf(container, type);
            // The page handler sets MainPage, so Forms and an Application must exist. The finally
            // block clears it again for the other Locator tests.
            Xamarin.Forms.Forms.Init(null, null);
            Xamarin.Forms.Application.Current = new Xamarin.Forms.Application();
            try
            {
                locator.Resolve<IAppMigrationPageHandler>().Navigate();

                var root = Assert.IsType<Xamarin.Forms.NavigationPage>(Xamarin.Forms.Application.Current.MainPage);
                // The timestamp cannot be read, so the handler shows the app selection inside a
                // NavigationPage.
                Assert.IsType<DRALADEX.Core.Views.EndOfLife.AppSelectionPage>(root.CurrentPage);
            }
            finally
            {
                Xamarin.Forms.Application.Current = null;
            }
        }

        [Fact]
        public async Task HeardPairingToneAndProgramSetupStoreTheAcousticPairing()
        {
            var (container, locator) = await StartServices();
            var shown = RecordScreens(container, locator);
            locator.Register<AcousticConnectionConfirmationViewModel>();
            locator.Register<DirectionalHearingConfigurationViewModel>();
            locator.Register<ProgramSelectorViewModel>();
            locator.Register<TinnitusConfigurationViewModel>();
            locator.Register<DRALADEX.Core.ViewModels.PairingSetup.ConnectionSuccessViewModel>();
            foreach (var type in new[]
            {
                typeof(DRALADEX.Core.Services.Branding.IFeatureToggleService), typeof(Component.Contracts.INavigationService),
                typeof(DRALADEX.Core.Services.Managers.IAppLaunchManager), typeof(DRALADEX.Core.Settings.Contracts.ISettingsItemFactory),
            })
                FakeOf(container, type);
            // manual setup chosen (as the setup selection sets it); the instruction screen played the tone with pairing address 0x25 (HiCommands.Tests)
            locator.Resolve<DRALADEX.Core.Services.Utilities.AppStatus>().currentSetupType = Component.Contracts.Models.PairingType.Manual;
            // The screens after this one are taken from shown.Last(). Each command navigates to
            // the next screen before the following line runs.
            var confirmation = locator.CreateInstance<AcousticConnectionConfirmationViewModel>();
            // The same pairing address for left and right. The left one is checked at the end.
            confirmation.NavigatedTo(new DRALADEX.Core.Models.AcousticPairingNavigationArgs(0x25, 0x25));

            await confirmation.YesCommand.ExecuteAsync(null);
            ((DirectionalHearingConfigurationViewModel)shown.Last()).YesCommand.Execute(null);
            ((ProgramSelectorViewModel)shown.Last()).SecondRowCommand.Execute(null);
            ((TinnitusConfigurationViewModel)shown.Last()).NoCommand.Execute(null);

            Assert.IsType<DRALADEX.Core.ViewModels.PairingSetup.ConnectionSuccessViewModel>(shown.Last());
            var configuration = locator.Resolve<IFoundationConfigurationManager>();
            // Manual setup together with a heard tone is stored as ManualAcoustic.
            Assert.Equal(Component.Contracts.Models.PairingType.ManualAcoustic, configuration.PairingType);
            Assert.True(configuration.IsAcousticPairingDone && configuration.IsProgramSetUpDone);
            Assert.Equal(0x25, configuration.AcousticAddressLeft);
            // the two programs picked on the program selector
            Assert.Equal(new[] { 0, 1 }, locator.Resolve<IProgramRepository>().GetPrograms().Select(p => p.ProgramID).OrderBy(id => id));
        }
    }
}
