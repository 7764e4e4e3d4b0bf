using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Component.Benchmark.Interfaces;
using Component.Benchmark.Sinks;
using Component.Benchmark.Strategies;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.ViewModels.RemoteFitting;
using DryIoc;
using EnumEarSide = Foundation.Core.BusinessLayer.Configuration.EnumEarSide;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.Ui.MVVM;
using Foundation.Locator.DryIoc;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using Xunit;
using IFoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager;
using FoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationManager;
using FoundationConfigurationRepository = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.FoundationConfigurationRepository;

namespace AppCore.Tests
{
    /// <summary>
    /// Job 13: on the home screen's volume tab, moving a slider sends its step to that ear of the connected
    /// hearing system, through the HiCommand queue as BootstrapperBase wires the view model.
    /// </summary>
    [Collection("Locator")]
    public class ControlTests
    {
        /// <summary>The connected hearing system's hearing-instrument channel: keeps what it is sent.</summary>
        private class HearingInstrumentChannel : IHiCommandExecution
        {
            public TaskCompletionSource<IHiCommand> Received { get; } = new TaskCompletionSource<IHiCommand>();
            public Channel SupportedChannel { get; } = new Channel(HiCommandChannels.HearingInstrument);
            public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs) => true;

            public Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
            {
                Received.TrySetResult(hiCommandArgs.HiCommand[0]);
                return Task.CompletedTask;
            }
        }

        private static void Fake<T>(IContainer container) where T : class => container.RegisterInstance(DispatchProxy.Create<T, SetupTests.Quiet>());

        [Fact]
        public async Task LeftSliderSendsItsStepToTheLeftEar()
        {
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient());
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);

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
            Fake<IErrorHandler>(container);
            Fake<Foundation.Core.Ui.Navigation.IFormsPageCache>(container);
            Fake<Foundation.Core.Ui.Navigation.INavigationService<PropertyChangedHandlerBase>>(container);
            Fake<Foundation.Core.Ui.Navigation.IPlatformNavigationProvider>(container);
            Fake<IBabyBoomerService>(container);
            Fake<IAcousticCommandIssueCallback>(container);
            Fake<DRALADEX.Core.Services.RemoteFitting.IRemoteFittingService>(container);
            Fake<Component.Consent.Abstraction.IFeatureTrackingService>(container);
            Fake<Component.Contracts.IRegulatoryDataTrackingService>(container);
            Fake<IPerformanceLogger<BaseViewModel, TimelineMeasurementStrategy, CustomDimensionLoggerSink>>(container);

            var hearingSystem = new HearingInstrumentChannel();
            locator.Resolve<IHiCommandExecutionManager>().RegisterHiCommandExecution(hearingSystem);
            locator.Resolve<IHiChannelManager>().RegisterChannelAvailability(hearingSystem.SupportedChannel);

            var volume = locator.CreateInstance<VolumeViewModel>();
            volume.Update();
            Assert.Equal(8, volume.DecoupledSliderModel.LeftSliderValue);

            volume.DecoupledSliderModel.LeftSliderValue = 5.6;
            volume.DecoupledSliderModel.OnLeftValueChangedCommand.Execute(null);

            var sent = Assert.IsType<VolumeHiCommand>(await hearingSystem.Received.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Equal(6, sent.Volume);
            Assert.Equal(EnumEarSide.Left, sent.EarSide);
            Assert.Equal(6, volume.DecoupledSliderModel.LeftSliderValue);
        }
    }
}
