using System.Reflection;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels;
using WSA.Foundation.Bluetooth.Abstractions;
using ProgramId = WSA.Foundation.Shared.Abstractions.Models.ProgramId;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// On the home screen, moving a volume slider and picking a program from the program list reach the
    /// paired simulated hearing system, through the HiCommand queue and the hearing-system execution as BootstrapperBase wires them.
    /// </summary>
    [Collection("Locator")]
    public class ControlTests
    {
        [Fact]
        public async Task VolumeSliderAndProgramListReachThePairedSimulatedSystem()
        {
            var (locator, simulated) = await SoundTests.PairedSimulatedSystem();

            var volume = locator.CreateInstance<VolumeViewModel>();
            volume.Update();
            Assert.Equal(8, volume.DecoupledSliderModel.LeftSliderValue);

            volume.DecoupledSliderModel.LeftSliderValue = 5.6;
            volume.DecoupledSliderModel.OnLeftValueChangedCommand.Execute(null);

            Assert.Equal(6, volume.DecoupledSliderModel.LeftSliderValue);
            Assert.Equal(6, await SoundTests.Eventually(() => simulated.Volume().GetAsync(Side.Left), 6));

            locator.CreateInstance<ProgramListPageViewModel>().SelectedProgram = new ProgramListModel { ProgramId = 2 };
            Assert.Equal(ProgramId.Program2, await SoundTests.Eventually(() => simulated.Program().GetAsync(Side.Right), ProgramId.Program2));
        }

        /// <summary>With zoom and relax, a binaural pairing in program 1 and no stored configuration file shows the coupled slider.</summary>
        [Fact]
        public async Task ZoomAndRelaxInAnotherProgramWithoutAConfigurationFileShowsTheCoupledSlider()
        {
            var (locator, _) = await SoundTests.PairedSimulatedSystem();
            locator.Resolve<IFeatureToggleService>().Apply(new ToggleFeature { ZoomAndRelax = true });
            locator.Resolve<IProgramRepository>().SaveProgram(new Component.RemoteControl.Models.Program(5, 5) { ProgramID = 1, VcAvailable = true });
            var configuration = locator.Resolve<IFoundationConfigurationManager>();
            configuration.AppMode = DRALADEX.Core.EnumTypes.AppMode.ArcMode;
            configuration.CurrentProgram = 1;

            var volume = locator.CreateInstance<VolumeViewModel>();
            volume.Update();

            Assert.True(volume.DecoupledSliderModel.IsCoupledSlider);
            Assert.Equal(5, volume.DecoupledSliderModel.CoupledSliderValue);
        }

        /// <summary>The aids switching from a program without volume control to one with it make the slider usable again.</summary>
        [Fact]
        public async Task SwitchToAProgramWithVolumeControlEnablesTheSliderAgain()
        {
            var (locator, _) = await SoundTests.PairedSimulatedSystem();
            locator.Resolve<IProgramRepository>().SaveProgram(new Component.RemoteControl.Models.Program(8, 8) { ProgramID = 1, VcAvailable = false });
            locator.Resolve<IFoundationConfigurationManager>().CurrentProgram = 1;
            // the BLE system the pairing selected, whose right aid has a coupled volume configuration
            var aid = DispatchProxy.Create<IBleHearingAid, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)aid).Answers["get_Configuration"] = _ => new Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration();
            var system = DispatchProxy.Create<IBleHearingSystem, SetupTests.Quiet>();
            ((SetupTests.Quiet)(object)system).Answers["get_Right"] = _ => aid;
            locator.Resolve<ISelectedHearingSystemProvider>().Select(system);
            var volume = locator.CreateInstance<VolumeViewModel>();
            volume.Update();
            Assert.False(volume.IsVolumeControlEnabled);

            // program 0, which has volume control, as the right aid's active program information reports it
            volume.NotificationReceived(new ActiveInfos { Right = new BleWrapper.Core.GattConfig.ActiveProgramInformation.ActiveProgramInformation() });

            Assert.True(volume.IsVolumeControlEnabled);
            Assert.True(volume.DecoupledSliderModel.IsSliderViewEnabled);
        }
    }
}
