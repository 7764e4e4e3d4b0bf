/*
 * Builds one dependency container per test that pairs a simulated hearing system over BLE and
 * wires the app's command queue, execution manager and view models around it. Each test then
 * drives one view-model control and reads the result back from the simulation.
 * PairedSimulatedSystem must run first in every test: it sets the global locator, stores program 0
 * and selects the simulated system, and each test creates its view model from the locator it
 * returns. Writes reach the simulation asynchronously, so every assertion polls through Eventually
 * instead of reading once. Interfaces the flow only touches are filled with dispatch proxies
 * registered by Fake.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using DRALADEX.Core.Components.Simulation.Creators;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.CrosBicros;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;
using DryIoc;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using WSA.Foundation.Acoustic.HearingSystem;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;
using Xunit;
using FoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationManager;
using FoundationConfigurationRepository = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationRepository;
using IFoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager;

namespace AppCore.Tests
{
    /// <summary>
    /// The sound balance, tinnitus, directional focus and CROS controls of the home screen and the power-on delay list of the
    /// hearing-aid settings reach the paired simulated hearing system, through the HiCommand queue and the
    /// hearing-system execution as BootstrapperBase wires them.
    /// </summary>
    [Collection("Locator")]
    public class SoundTests
    {
        /// <summary>
        /// Registers a DispatchProxy of SetupTests.Quiet as the single instance of T, so resolving
        /// T anywhere in the container yields that proxy; no answers are set on it here, unlike the
        /// Fake helpers of the telecare test classes.
        /// </summary>
        private static void Fake<T>(IContainer container) where T : class => container.RegisterInstance(DispatchProxy.Create<T, SetupTests.Quiet>());

        /// <summary>
        /// Polls read up to 50 times, 100 ms apart (about 5 seconds), until it equals expected by
        /// object.Equals, which compares value tuples element by element. The final read is
        /// returned whether or not it matched, so a timed-out assertion reports the last value seen
        /// rather than the expected one.
        /// </summary>
        internal static async Task<T> Eventually<T>(Func<Task<T>> read, T expected)
        {
            for (var i = 0; i < 50 && !Equals(await read(), expected); i++)
                await Task.Delay(100);
            return await read();
        }

        /// <summary>A binaural BLE pairing of the simulated PL75 (program 0 stored), the command queue and the execution registered.</summary>
        internal static async Task<(DryIocLocatorAdapter Locator, IHearingSystem Simulated)> PairedSimulatedSystem()
        {
            // Each call builds a fresh container; the rule lets disposable types be registered as
            // transients without DryIoc throwing.
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient());
            var locator = new DryIocLocatorAdapter(container);
            // BasicLocator holds this locator globally, which is why the class sits in the Locator
            // collection: xUnit runs the tests of one collection one at a time, so no other test
            // can swap the locator while this one runs.
            BasicLocator.Initialize(locator);

            // A new temp database file per call, named with a dashless GUID, keeps the simulated
            // systems of separate tests apart.
            container.AddFakesDatabase(Path.Combine(Path.GetTempPath(), $"draladex-sound-sim-{Guid.NewGuid():N}.db"))
                .RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation();
            // The creator must finish storing the simulated PL75 before the factory loads it on
            // the next line.
            await new Pl75SimulationCreator(container, container.Resolve<IDatabaseFacade>()).CreateSimulator(container.Resolve<IFakeHearingSystemFactory>());
            // Assert.Single fails the setup unless exactly one simulated system was created.
            var simulated = Assert.Single(await container.Resolve<IFakeHearingSystemFactory>().LoadAllHearingSystems());
            container.Register<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, AcousticHearingSystemFactory>(Reuse.Singleton);
            // Registered under the interface; at the end of setup it is resolved again and cast
            // back to HearingSystemProvider to call SelectAsync.
            locator.RegisterSingleton<IBleHearingSystemProvider, HearingSystemProvider>();

            // A second, separate temp database backs the app-side configuration and programs.
            var database = new FoundationDatabase(new SQLiteConnection(Path.Combine(Path.GetTempPath(), $"draladex-sound-{Guid.NewGuid():N}.db3"), true));
            // Binaural BLE pairing on both ears with program 0 current; the view models read these
            // values when deciding which controls apply.
            locator.RegisterInstance<IFoundationConfigurationManager>(new FoundationConfigurationManager(new FoundationConfigurationRepository(database), NullLogger<FoundationConfigurationManager>.Instance)
            {
                AppMode = AppMode.RfMode, PairingType = Component.Contracts.Models.PairingType.BLE, PairedHiSide = EarSide.Both, IsBinuaralPairing = true, CurrentProgram = 0
            });
            var programs = new ProgramRepository(database);
            // Program 0 matches CurrentProgram above, and its CrosEnabledLeft is what lets the
            // CROS test find the left slider enabled.
            programs.SaveProgram(new Component.RemoteControl.Models.Program(8, 8) { ProgramID = 0, VcAvailable = true, CrosEnabledLeft = true });
            locator.RegisterInstance<IProgramRepository>(programs);
            locator.RegisterInstance(database);
            locator.RegisterSingleton<IConfigFileRepository, ConfigFileRepository>();
            locator.RegisterSingleton<IConfigFileManager, ConfigFileManager>();
            locator.RegisterSingleton<ISelectedHearingSystemProvider, SelectedHearingSystemProvider>();
            locator.RegisterSingleton<NavigationServiceManager>();
            locator.RegisterSingleton<IFeatureToggleService, FeatureToggleService>();
            locator.RegisterSingleton<IFirmwareVolumeManager, FirmwareVolumeManager>();
            locator.RegisterSingleton<ICrosBicrosService, CrosBicrosService>();
            locator.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            locator.RegisterSingleton<IHiCommandExecutionManager, HiCommandExecutionManager>();
            locator.RegisterSingleton<IHiChannelManager, HiChannelManager>();
            locator.RegisterSingleton<IHiCommandQueue, HiCommandQueue>();
            // The implementation is looked up by its full type name in the assembly that declares
            // IHiCommandService, so the registration needs no compile-time reference to the class.
            container.Register(typeof(IHiCommandService), typeof(IHiCommandService).Assembly.GetType("DRALADEX.Core.Services.Utilities.HiCommandService"), Reuse.Singleton);
            locator.RegisterSingleton<BleHearingSystemCommandExecution>();
            locator.Register<SoundBalanceViewModel>();
            locator.Register<CrosBiCrosViewModel>();
            locator.Register<PowerOnDelayViewModel>();
            locator.Register<TinnitusViewModel>();
            locator.Register<DirectionalHearingViewModel>();
            locator.Register<DRALADEX.Core.ViewModels.RemoteFitting.RemoteFittingViewModel>();
            locator.Register<VolumeViewModel>();
            locator.Register<ProgramListPageViewModel>();
            locator.RegisterSingleton<HomeModuleConstantKeys>();
            // the programs set up at pairing, as the home screen's program list reads them
            locator.RegisterInstance(new ProgramUtilities(null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                NullLogger<ProgramUtilities>.Instance) { ConfiguredProgramList = new System.Collections.Generic.List<DRALADEX.Core.Models.ProgramListModel> { new() { ProgramId = 0 }, new() { ProgramId = 2 } } });
            // Dependencies registered through Fake are proxies with no configured answers.
            Fake<IBabyBoomerService>(container);
            Fake<DRALADEX.Core.Services.RemoteFitting.IRemoteFittingService>(container);
            locator.RegisterSingleton<HomeScreenManager>();
            locator.Register<DRALADEX.Core.Helpers.IDirectionalHearingFacade, DRALADEX.Core.Helpers.DirectionalHearingFacade>();
            locator.RegisterSingleton<Foundation.Core.BusinessLayer.Manager.DebugItems.IDebugViewItemService, Foundation.Core.BusinessLayer.Manager.DebugItems.DebugViewItemService>();
            Fake<IErrorHandler>(container);
            Fake<DRALADEX.Core.Services.Localization.ITextService>(container);
            Fake<Component.Consent.Abstraction.IFeatureTrackingService>(container);
            Fake<Component.Contracts.IRegulatoryDataTrackingService>(container);
            Fake<Component.Benchmark.Interfaces.IPerformanceLogger<BaseViewModel, Component.Benchmark.Strategies.TimelineMeasurementStrategy, Component.Benchmark.Sinks.CustomDimensionLoggerSink>>(container);
            Fake<IHearingSystemPersistenceService>(container);
            Fake<WSA.Foundation.Logger.IAppCenterTracker>(container);
            Fake<IAcousticCommandIssueCallback>(container);
            Fake<Foundation.Core.BusinessLayer.Manager.Lifecycle.ILifecycleManager>(container);
            Fake<IUiThreadProvider>(container);
            Fake<IConfigurationManager>(container);
            Fake<INotificationsService>(container);
            Fake<DRALADEX.Core.Interfaces.Views.Utilities.IColors>(container);
            Fake<Foundation.Core.Ui.Navigation.IFormsPageCache>(container);
            Fake<Foundation.Core.Ui.Navigation.INavigationService<PropertyChangedHandlerBase>>(container);
            Fake<Foundation.Core.Ui.Navigation.IPlatformNavigationProvider>(container);

            // Order matters: the BLE execution is registered with the execution manager first,
            // then the simulated system is selected; setup fails if SelectAsync returns false.
            locator.Resolve<IHiCommandExecutionManager>().RegisterHiCommandExecution(locator.Resolve<BleHearingSystemCommandExecution>());
            Assert.True(await ((HearingSystemProvider)locator.Resolve<IBleHearingSystemProvider>()).SelectAsync(simulated, CancellationToken.None));
            return (locator, simulated);
        }

        [Fact]
        public async Task TinnitusSliderReachesThePairedSimulatedSystem()
        {
            // The value 3 is written straight into the simulation first, so Update has to read it
            // back before the slider is moved.
            var (locator, simulated) = await PairedSimulatedSystem();
            await simulated.Tinnitus().WriteAsync(3);
            var tinnitus = locator.CreateInstance<TinnitusViewModel>();
            tinnitus.Update();
            // The coupled slider is polled until it shows the 3 written above.
            Assert.Equal(3, await Eventually(() => Task.FromResult(tinnitus.DecoupledSliderModel.CoupledSliderValue), 3));

            // The slider is set to 6.8 and then the changed command fires; the test expects both
            // ears to receive 7, the nearest whole step.
            tinnitus.DecoupledSliderModel.CoupledSliderValue = 6.8;
            tinnitus.DecoupledSliderModel.OnCoupledValueChangedCommand.Execute(null);

            // Both ears are read into one tuple, so Eventually keeps polling until left and right
            // each reach 7.
            Assert.Equal((7, 7), await Eventually(async () => ((await simulated.Tinnitus().GetAsync(Side.Left)).SliderValue, (await simulated.Tinnitus().GetAsync(Side.Right)).SliderValue), (7, 7)));
        }

        /// <summary>The directional tab offers the focus only where the pairing's configuration has side look; then the focus reaches the aids.</summary>
        [Fact]
        public async Task DirectionalFocusReachesThePairedSimulatedSystemWhereSideLookIsConfigured()
        {
            var (locator, simulated) = await PairedSimulatedSystem();
            var directional = locator.CreateInstance<DirectionalHearingViewModel>();
            directional.Update();
            // With no config file saved yet, directional hearing is reported unavailable.
            Assert.False(directional.IsDirectionalHearingAvailable);

            // Saving a config file with side look turns the focus on, but only once Update runs
            // again.
            locator.Resolve<IConfigFileManager>().SaveConfigFile(new DRALADEX.Core.Services.DBManager.FoundationDB.Models.RtConfigFile { SideLookAvailable = true });
            directional.Update();
            directional.SelectFocusCommand.Execute(Foundation.Core.BusinessLayer.Commands.EnumSlnfState.Front);

            // The left SLNF slider value is expected to become 2 after Front is chosen; the cast
            // reaches the simulation's own GetAsync.
            Assert.Equal(2, await Eventually(async () => (await ((SimulatedSlnf)simulated.Slnf()).GetAsync(Side.Left)).SliderValue, 2));
        }

        [Fact]
        public async Task SoundBalanceSliderReachesThePairedSimulatedSystem()
        {
            var (locator, simulated) = await PairedSimulatedSystem();
            var soundBalance = locator.CreateInstance<SoundBalanceViewModel>();
            soundBalance.Update();

            // The value -2.6 settles on -3: the view model's own value is checked right after the
            // command, and then the write to the right aid is polled.
            soundBalance.SoundBalanceSliderValue = -2.6;
            soundBalance.OnSoundBalanceValueChangedCommand.Execute(null);

            Assert.Equal(-3, soundBalance.SoundBalanceSliderValue);
            Assert.Equal(-3, await Eventually(async () => (await simulated.SoundBalance().GetAsync(Side.Right)).SliderValue, -3));
        }

        [Fact]
        public async Task CrosSliderReachesThePairedSimulatedSystem()
        {
            var (locator, simulated) = await PairedSimulatedSystem();
            var cros = locator.CreateInstance<CrosBiCrosViewModel>();
            cros.Update();
            Assert.True(cros.CrosBiCrosValueModel.IsLeftSliderEnabled);

            // A left slider value of 4.6 is expected to arrive as 5 in the CROS volume read from
            // the right aid.
            cros.CrosBiCrosValueModel.LeftSliderValue = 4.6;
            cros.LeftSliderValueChangedCommand.Execute(null);

            Assert.Equal(5, await Eventually(async () => (await simulated.CrosVolume().GetAsync(Side.Right)).SliderValue, 5));
        }

        [Fact]
        public async Task PowerOnDelayChoiceReachesThePairedSimulatedSystem()
        {
            var (locator, simulated) = await PairedSimulatedSystem();
            var powerOnDelay = locator.CreateInstance<PowerOnDelayViewModel>();

            // Only the setter is used, with no command: choosing the third entry of the list on
            // its own is expected to write Delay.Two to the left aid.
            powerOnDelay.SelectedItem = powerOnDelay.IntervalList[2];

            Assert.Equal(Delay.Two, await Eventually(() => simulated.Battery().GetPowerOnDelayAsync(Side.Left), Delay.Two));
        }
    }
}
