/*
 * Answers CROS and BiCROS questions for a hearing aid from its stored configuration and writes
 * CROS volume positions as tones. The CROS checks read
 * HearingSystem.GetHearingAid(side).Configuration, return false with a warning when it is null and
 * log the answer otherwise, all through synchronously completed ValueTasks. Volume writes go
 * through the ReceiverSide dispatcher to one side or to the all-aids method, which runs one write
 * per aid and needs every write to return true.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.BusinessLayer.Exceptions;
using Acoustic.Core.Internal.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities.Volume;

namespace Acoustic.Core.Internal.Manager.CrosVolume
{
    internal class ArcCrosVolumeManager : IArcCrosVolumeManager
    {
        public IArcHearingSystem HearingSystem { get; }

        internal ArcCrosVolumeManager(IArcHearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// True only when HiCrosType equals Cros; a BiCros device answers false here and true in
        /// IsBiCrosAsync.
        /// </summary>
        public ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken)
        {
            var configuration = HearingSystem.GetHearingAid(side).Configuration;

            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<bool>(false);
            }

            var isCros = configuration.HiCrosType == HiCrosType.Cros;
            Log.Message($"Is {(isCros ? "" : "not")} Cros device.", HearingSystem.ToString(side));
            return new ValueTask<bool>(isCros);
        }

        public ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken)
        {
            var configuration = HearingSystem.GetHearingAid(side).Configuration;

            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<bool>(false);
            }

            var isBiCros = configuration.HiCrosType == HiCrosType.BiCros;
            Log.Message($"Is {(isBiCros ? "" : "not")} BiCros device.", HearingSystem.ToString(side));
            return new ValueTask<bool>(isBiCros);
        }

        /// <summary>
        /// Left and Right write one aid, BothSide all aids; other ReceiverSide values throw
        /// InvalidReceiverSideException.
        /// </summary>
        public async Task<bool> WriteCrosVolumeAsync(Foundation.Core.Models.CrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteCrosVolumeAsync(crosVolume, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteCrosVolumeAsync(crosVolume, Side.Right, cancellationToken);
                case ReceiverSide.BothSide:
                    return await WriteCrosVolumeAsync(crosVolume, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteCrosVolumeAsync(Foundation.Core.Models.CrosVolume crosVolume, CancellationToken cancellationToken)
        {
            // The array keeps each started write so Result is read from the same tasks after
            // WhenAll; an empty aid list gives true, and a cancelled write makes WhenAll throw.
            var tasks = HearingSystem.HearingAids.Select(x => WriteCrosVolumeAsync(crosVolume, x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Answers from the program's CrosVcAvailable flag after checks in a fixed order:
        /// AllPrograms throws, a missing configuration returns false, and a program the
        /// configuration lacks throws.
        /// </summary>
        public ValueTask<bool> IsCrosVolumeControlAvailableAsync(Side side, Foundation.Core.Models.ProgramId programId, CancellationToken cancellationToken)
        {
            // Tested before the configuration so AllPrograms is rejected even when no
            // configuration is known.
            if (programId == Foundation.Core.Models.ProgramId.AllPrograms)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            var configuration = HearingSystem.GetHearingAid(side).Configuration;

            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<bool>(false);
            }

            // Guards the lookup below, which uses the program id's numeric value as the index into
            // Programs; the message reports the program count next to the requested id.
            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            var isCrosVcAvailable = configuration.Programs[(int)programId].CrosVcAvailable;
            Log.Message($"Cros Volume Control is {(isCrosVcAvailable ? "" : "not")} available for {programId}.", HearingSystem.ToString(side));
            return new ValueTask<bool>(isCrosVcAvailable);
        }

        /// <summary>
        /// Same checks in the same order as IsCrosVolumeControlAvailableAsync, but reads the
        /// program's CrosEnabled flag.
        /// </summary>
        public ValueTask<bool> IsCrosStreamingAvailableAsync(Side side, Foundation.Core.Models.ProgramId programId, CancellationToken cancellationToken)
        {
            if (programId == Foundation.Core.Models.ProgramId.AllPrograms)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            var configuration = HearingSystem.GetHearingAid(side).Configuration;

            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<bool>(false);
            }

            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            var isCrosEnabled = configuration.Programs[(int)programId].CrosEnabled;
            Log.Message($"Cros is {(isCrosEnabled ? "" : "not")} enabled for {programId}.", HearingSystem.ToString(side));
            return new ValueTask<bool>(isCrosEnabled);
        }

        /// <summary>
        /// Same maximum for every side, taken from CrosVolumeConverter.MaxSteps; neither the side
        /// nor the configuration is consulted.
        /// </summary>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            return new ValueTask<int>(CrosVolumeConverter.MaxSteps);
        }

        private async Task<bool> WriteCrosVolumeAsync(Foundation.Core.Models.CrosVolume crosVolume, Side side, CancellationToken cancellationToken)
        {
            // Inside this async method the check yields a cancelled task rather than a direct
            // throw, so no tone is sent for an already cancelled token.
            cancellationToken.ThrowIfCancellationRequested();
            // The tone id is 176 plus the position, e.g. position 4 gives byte 180.
            return await HearingSystem.GetHearingAid(side).WriteToneAsync((byte)(176 + crosVolume.Position), cancellationToken, false);
        }
    }
}
