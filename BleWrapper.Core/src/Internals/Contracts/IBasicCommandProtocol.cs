/*
 * Declares the basic control protocol's five commands. They use the same names and parameter types
 * as in IAdvancedCommandProtocol: a value, the internal hearing system, the Side and a
 * CancellationToken, each returning a Task<bool>.
 * IBleProtocolsManagerInternal.SupportsBasicControlProtocol answers whether a given Side supports
 * this protocol.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Threading;
    using System.Threading.Tasks;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.Models;

    internal interface IBasicCommandProtocol
    {
        Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteProgramAsync(ProgramId programId, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteVolumeAsync(Volume volume, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
