using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using DRALADEX.Core.Components.Simulation.Creators;
using DRALADEX.Core.Models;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.ViewModels.RemoteFitting;
using DryIoc;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.Ui.MVVM;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using WSA.Foundation.Acoustic.HearingSystem;
using WSA.Foundation.Bluetooth.Abstractions;
using ProgramId = WSA.Foundation.Shared.Abstractions.Models.ProgramId;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;
using Xunit;
using IFoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager;
using FoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationManager;
using FoundationConfigurationRepository = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationRepository;

namespace AppCore.Tests
{
    /// <summary>
    /// Jobs 13 and 14: on the home screen, moving a volume slider and picking a program from the program list reach the
    /// paired simulated hearing system, through the HiCommand queue and the hearing-system execution as BootstrapperBase wires them.
    /// </summary>
    [Collection("Locator")]
    public class ControlTests
    {
        private static void Fake<T>(IContainer container) where T : class => container.RegisterInstance(DispatchProxy.Create<T, SetupTests.Quiet>());

        /// <summary>The queue runs the commands in the background: reads until the expected value shows, at most 5 s.</summary>
        private static async Task<T> Eventually<T>(Func<Task<T>> read, T expected)
        {
            for (var i = 0; i < 50 && !Equals(await read(), expected); i++)
                await Task.Delay(100);
            return await read();
        }

        [Fact]
        public async Task VolumeSliderAndProgramListReachThePairedSimulatedSystem()
        {
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient());
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);

            // the simulated PL75 the BLE pairing selected (see SetupTests)
            container.AddFakesDatabase(Path.Combine(Path.GetTempPath(), $"draladex-control-sim-{Guid.NewGuid():N}.db"))
                .RegisterFakes().AddRepositories().AddEntityCreators().AddWellbeingSimulation();
            await new Pl75SimulationCreator(container, container.Resolve<IDatabaseFacade>()).CreateSimulator(container.Resolve<IFakeHearingSystemFactory>());
            var simulated = Assert.Single(await container.Resolve<IFakeHearingSystemFactory>().LoadAllHearingSystems());
            container.Register<WSA.Foundation.Acoustic.Abstractions.IHearingSystemFactory, AcousticHearingSystemFactory>(Reuse.Singleton);
            locator.RegisterSingleton<IBleHearingSystemProvider, HearingSystemProvider>();
            Fake<IHearingSystemPersistenceService>(container);
            Fake<WSA.Foundation.Logger.IAppCenterTracker>(container);

            // a binaural BLE pairing whose program 0 the aids last reported at step 8
            var database = new FoundationDatabase(new SQLiteConnection(Path.Combine(Path.GetTempPath(), $"draladex-control-{Guid.NewGuid():N}.db3"), true));
            var configuration = new FoundationConfigurationManager(new FoundationConfigurationRepository(database), NullLogger<FoundationConfigurationManager>.Instance)
            {
                AppMode = AppMode.RfMode, PairingType = Component.Contracts.Models.PairingType.BLE, PairedHiSide = EarSide.Both, IsBinuaralPairing = true, CurrentProgram = 0
            };
            var programs = new ProgramRepository(database);
            programs.SaveProgram(new Component.RemoteControl.Models.Program(8, 8) { ProgramID = 0, VcAvailable = true });

            // the volume tab's services as BootstrapperBase registers them
            locator.RegisterInstance<IFoundationConfigurationManager>(configuration);
            locator.RegisterInstance<IProgramRepository>(programs);
            locator.RegisterInstance(database);
            locator.RegisterSingleton<IConfigFileRepository, ConfigFileRepository>();
            locator.RegisterSingleton<IConfigFileManager, ConfigFileManager>();
            locator.RegisterSingleton<ISelectedHearingSystemProvider, SelectedHearingSystemProvider>();
            locator.RegisterSingleton<HomeScreenManager>();
            locator.RegisterSingleton<HomeModuleConstantKeys>();
            locator.RegisterSingleton<NavigationServiceManager>();
            locator.RegisterSingleton<IFeatureToggleService, FeatureToggleService>();
            locator.RegisterSingleton<IFirmwareVolumeManager, FirmwareVolumeManager>();
            locator.RegisterSingleton<ICommandFactoryService, FormsCommandFactoryService>();
            locator.RegisterSingleton<IDebugViewItemService, DebugViewItemService>();
            locator.RegisterSingleton<IHiCommandExecutionManager, HiCommandExecutionManager>();
            locator.RegisterSingleton<IHiChannelManager, HiChannelManager>();
            locator.RegisterSingleton<IHiCommandQueue, HiCommandQueue>();
            container.Register(typeof(IHiCommandService), typeof(IHiCommandService).Assembly.GetType("DRALADEX.Core.Services.Utilities.HiCommandService"), Reuse.Singleton);
            locator.Register<RemoteFittingViewModel>();
            locator.Register<VolumeViewModel>();
            locator.Register<ProgramListPageViewModel>();
            locator.RegisterSingleton<BleHearingSystemCommandExecution>();
            // the programs set up at pairing, as the home screen's program list reads them
            locator.RegisterInstance(new ProgramUtilities(null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                NullLogger<ProgramUtilities>.Instance) { ConfiguredProgramList = new List<ProgramListModel> { new ProgramListModel { ProgramId = 0 }, new ProgramListModel { ProgramId = 2 } } });
            Fake<IErrorHandler>(container);
            Fake<DRALADEX.Core.Services.Localization.ITextService>(container);
            Fake<Foundation.Core.Ui.Navigation.IFormsPageCache>(container);
            Fake<Foundation.Core.Ui.Navigation.INavigationService<PropertyChangedHandlerBase>>(container);
            Fake<Foundation.Core.Ui.Navigation.IPlatformNavigationProvider>(container);
            Fake<IBabyBoomerService>(container);
            Fake<IAcousticCommandIssueCallback>(container);
            Fake<DRALADEX.Core.Services.RemoteFitting.IRemoteFittingService>(container);
            Fake<Component.Consent.Abstraction.IFeatureTrackingService>(container);
            Fake<Component.Contracts.IRegulatoryDataTrackingService>(container);
            Fake<IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>>(container);

            locator.Resolve<IHiCommandExecutionManager>().RegisterHiCommandExecution(locator.Resolve<BleHearingSystemCommandExecution>());
            Assert.True(await ((HearingSystemProvider)locator.Resolve<IBleHearingSystemProvider>()).SelectAsync(simulated, CancellationToken.None));

            var volume = locator.CreateInstance<VolumeViewModel>();
            volume.Update();
            Assert.Equal(8, volume.DecoupledSliderModel.LeftSliderValue);

            volume.DecoupledSliderModel.LeftSliderValue = 5.6;
            volume.DecoupledSliderModel.OnLeftValueChangedCommand.Execute(null);

            Assert.Equal(6, volume.DecoupledSliderModel.LeftSliderValue);
            Assert.Equal(6, await Eventually(() => simulated.Volume().GetAsync(Side.Left), 6));

            locator.CreateInstance<ProgramListPageViewModel>().SelectedProgram = new ProgramListModel { ProgramId = 2 };
            Assert.Equal(ProgramId.Program2, await Eventually(() => simulated.Program().GetAsync(Side.Right), ProgramId.Program2));
        }
    }
}
