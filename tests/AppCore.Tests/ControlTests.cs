using System.Threading.Tasks;
using DRALADEX.Core.Models;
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
    }
}
