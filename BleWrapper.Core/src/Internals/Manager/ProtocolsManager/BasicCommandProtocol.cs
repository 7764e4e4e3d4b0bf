/*
 * Builds two-byte commands, an opcode byte followed by one value byte, and writes them to the
 * basic control characteristic of the hearing aid on the given side. Each method resolves the
 * device with GetHearingAidInternal(side), awaits WriteAsync with the caller's cancellation token
 * and returns its bool result. The class keeps no fields, so calls share no state here.
 */
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.ProtocolsManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class BasicCommandProtocol : IBasicCommandProtocol
    {
        public async Task<bool> WriteVolumeAsync(Volume volume, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // The first byte picks the command on the shared characteristic: 0x04 volume, 0x05
            // program, 0x06 sound balance, 0x07 tinnitus volume, 0x08 CROS volume. Position is
            // copied unchanged, with no nibble mask.
            var tPayload = new byte[] { 0x04, volume.Position };

            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(BasicControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteProgramAsync(ProgramId programId, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            // If the enum value is above 255, the unchecked cast keeps only its low eight bits;
            // for example, 0x105 becomes 0x05.
            var tPayload = new byte[] { 0x05, (byte)programId };

            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(BasicControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            var tPayload = new byte[] { 0x06, soundBalance.Position };

            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(BasicControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            var tPayload = new byte[] { 0x07, tinnitusVolume.Position };

            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(BasicControlCommand.Characteristic, tPayload, cancellationToken);
        }

        public async Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, IBleHearingSystemInternal hearingSystem, Side side,
            CancellationToken cancellationToken)
        {
            var tPayload = new byte[] { 0x08, crosVolume.Position };

            return await hearingSystem.GetHearingAidInternal(side).WriteAsync(BasicControlCommand.Characteristic, tPayload, cancellationToken);
        }
    }
}
