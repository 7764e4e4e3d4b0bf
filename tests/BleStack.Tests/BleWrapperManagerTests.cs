/*
 * Checks that the hearing system's managers turn volume, program, sound balance, tinnitus volume,
 * CROS volume and a system sound into the expected control command bytes, and that they decode
 * battery level and IntelliZoom position from the active program info. Each test connects new
 * simulated aids through SimulatedHearingSystem and calls one manager. It then compares either the
 * value the simulated characteristic recorded or the value the manager returned. Tests in the
 * shared "Ble" collection run one after another, because each connection re-initialises the static
 * service locator.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.Models;
using Xunit;

namespace BleStack.Tests
{
    /// <summary>
    /// BleWrapper.Core's managers write the basic control command and read the
    /// active program info of a simulated hearing aid.
    /// </summary>
    [Collection("Ble")]
    public class BleWrapperManagerTests
    {
        // Active program info v2 (20 bytes): program 3 in bits 4-6 of byte 0, battery code 5 in bits 0-2 of byte 4.
        private static byte[] ActiveProgramInfo()
        {
            var data = new byte[20];
            // 0x30 is binary 0011 0000, so bits 4 to 6 hold the program number 3.
            data[0] = 0x30;
            // Only bits 0 to 2 carry the battery code, which Battery_IsReadFromActiveProgramInfo
            // expects to read as 80 percent.
            data[4] = 0x05;
            return data;
        }

        [Fact]
        public async Task Volume_IsWrittenAsBasicControlCommand()
        {
            var aid = await SimulatedHearingSystem.ConnectAsync(ActiveProgramInfo());
            var volume = Volume.FromSlider(10);

            Assert.True(await aid.HearingSystem.VolumeManager.WriteVolumeAsync(volume, CancellationToken.None));

            // The expected position comes from the Volume value itself, so this pins the 0x04
            // opcode and the byte order, not the slider-to-position mapping.
            Assert.Equal(new byte[] { 0x04, volume.Position }, aid.BasicControlCommand.WrittenValues.Last());
        }

        [Fact]
        public async Task Program_IsWrittenAsBasicControlCommand()
        {
            var aid = await SimulatedHearingSystem.ConnectAsync(ActiveProgramInfo());

            Assert.True(await aid.HearingSystem.ProgramManager.WriteProgramAsync(ProgramId.Hp3, CancellationToken.None));

            // Program Hp3 is expected as the value 2 after opcode 0x05, one less than the number
            // in its name.
            Assert.Equal(new byte[] { 0x05, 2 }, aid.BasicControlCommand.WrittenValues.Last());
        }

        [Fact]
        public async Task SoundBalance_IsWrittenAsBasicControlCommand()
        {
            var aid = await SimulatedHearingSystem.ConnectAsync(ActiveProgramInfo());
            var balance = SoundBalance.FromPercentage(75);

            Assert.True(await aid.HearingSystem.SoundBalanceManager.WriteSoundBalanceAsync(balance, CancellationToken.None));

            Assert.Equal(new byte[] { 0x06, balance.Position }, aid.BasicControlCommand.WrittenValues.Last());
        }

        [Fact]
        public async Task TinnitusVolume_IsWrittenAsBasicControlCommand()
        {
            var aid = await SimulatedHearingSystem.ConnectAsync(ActiveProgramInfo());
            var tinnitus = TinnitusVolume.FromSlider(4);

            Assert.True(await aid.HearingSystem.TinnitusManager.WriteTinnitusVolumeAsync(tinnitus, CancellationToken.None));

            Assert.Equal(new byte[] { 0x07, tinnitus.Position }, aid.BasicControlCommand.WrittenValues.Last());
        }

        [Fact]
        public async Task Battery_IsReadFromActiveProgramInfo()
        {
            var aid = await SimulatedHearingSystem.ConnectAsync(ActiveProgramInfo());

            var battery = await aid.HearingSystem.BatteryManager.GetBatteryLevelAsync(
                Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left, CancellationToken.None);

            Assert.Equal(80, battery.Percentage);
        }

        [Fact]
        public async Task IntelliZoom_IsReadFromVersion1ActiveProgramInfo_BesideTheTinnitusVolume()
        {
            // Version 1: tinnitus volume position 9 in the low nibble of byte 2, IntelliZoom position 3 in the high nibble.
            var data = ActiveProgramInfo();
            // 0x39 packs 9 in the low nibble and 3 in the high nibble, so reading the wrong nibble
            // would give 9 instead of 3.
            data[2] = 0x39;
            // Passing the v1 characteristic id makes the simulated aid expose the version 1 layout
            // instead of the default v2.
            var aid = await SimulatedHearingSystem.ConnectAsync(data, SimulatedHearingSystem.ActiveProgramInfoV1Id);

            var position = await aid.HearingSystem.IntelliZoomManager.GetIntelliZoomPositionAsync(
                Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left, CancellationToken.None);

            Assert.Equal(IntelliZoomPosition.Position03, position);
        }

        [Fact]
        public async Task CrosVolume_WrittenToBothAids_IsEncodedForEachAidsVersion()
        {
            // Left aid on active program info v1 (level 8 is position 0), right aid on v2 (inverted: level 15 is position 0).
            var aid = await SimulatedHearingSystem.ConnectPairAsync(SimulatedHearingSystem.ActiveProgramInfoV1Id, SimulatedHearingSystem.ActiveProgramInfoId);
            var crosVolumeManager = aid.HearingSystem.CrosVolumeManager;

            // Bilateral sends slider 10 to both aids: the left (v1) encodes it as 10 - 8 = 2, the
            // right (v2, inverted) as 15 - 10 = 5.
            Assert.True(await crosVolumeManager.WriteCrosVolumeAsync(CrosVolume.FromSlider(10), CancellationToken.None, ReceiverSide.Bilateral));
            // Left-only sends slider 13 to the left aid alone, encoded as 13 - 8 = 5, so the right
            // aid keeps a single write.
            Assert.True(await crosVolumeManager.WriteCrosVolumeAsync(CrosVolume.FromSlider(13), CancellationToken.None, ReceiverSide.Left));

            Assert.Equal(new[] { new byte[] { 0x08, 2 }, new byte[] { 0x08, 5 } }, aid.BasicControlCommand.WrittenValues);
            Assert.Equal(new byte[] { 0x08, 5 }, aid.RightBasicControlCommand.WrittenValues.Single());
        }

        [Fact]
        public async Task PowerOffSound_IsPlayedWithItsWholeId()
        {
            var aid = await SimulatedHearingSystem.ConnectAsync(ActiveProgramInfo());

            Assert.True(await aid.HearingSystem.SystemSoundsManager.PlaySystemSoundAsync(
                BleWrapper.Core.Models.PlayableSystemSound.PowerOff, CancellationToken.None));

            // The expected five bytes are the 0x1D 0x05 prefix followed by the sound id, of which
            // only the final byte, 0x16, is non-zero here.
            Assert.Equal(new byte[] { 0x1D, 0x05, 0x00, 0x00, 0x16 }, aid.AdvancedControlCommand.WrittenValues.Last());
        }
    }
}
