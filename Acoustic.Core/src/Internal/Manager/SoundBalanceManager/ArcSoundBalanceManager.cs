/*
 * Sends sound-balance positions to hearing aids as tones and answers sound-control questions from
 * each aid's configuration. Writes route by receiver side. One side is written directly, while
 * Both or Undefined fan out over HearingSystem.HearingAids and succeed only if every aid does.
 * Queries read GetHearingAid(side).Configuration synchronously and return completed ValueTasks.
 * They substitute Unknown, 0 or false when the configuration is missing. The maximal position
 * comes from SoundBalanceConverter, not from the aid.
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
using Foundation.Core.Models;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
using SoundBalance = Foundation.Core.Models.SoundBalance;

namespace Acoustic.Core.Internal.Manager.SoundBalanceManager
{
    internal class ArcSoundBalanceManager : IArcSoundBalanceManager
    {
        private IArcHearingSystem HearingSystem { get; }

        internal ArcSoundBalanceManager(IArcHearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Both and Undefined address every hearing aid. Values other than Left and Right throw
        /// InvalidReceiverSideException.
        /// </summary>
        public async Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken,
            ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteSoundBalanceAsync(soundBalance, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteSoundBalanceAsync(soundBalance, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                case ReceiverSide.Undefined:
                    return await WriteSoundBalanceAsync(soundBalance, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken)
        {
            // The list makes each write start only once. A write that throws makes WhenAll
            // rethrow, so the method throws rather than returning false. With no hearing aids it
            // returns true.
            var tasks = HearingSystem.HearingAids.Select(hearingAid =>
                WriteSoundBalanceAsync(soundBalance, hearingAid.Side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        public ValueTask<VolumeControlStepSize> GetSoundBalanceControlStepSizeAsync(Side side,
            CancellationToken cancellationToken)
        {
            var configuration = HearingSystem.GetHearingAid(side).Configuration;
            // No warning is logged on this path; a missing configuration simply maps to Unknown.
            if (configuration == null)
            {
                return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Unknown);
            }

            var scStepSize = configuration.ScStepSize;
            Log.Message(
                $"Sound Balance step size value is {scStepSize}.",
                HearingSystem.ToString(side));
            // Codes 0 to 4 map to increasing step sizes; for example, ScStepSize 2 yields
            // HalfSteps. Any other code yields Unknown.
            switch (configuration.ScStepSize)
            {
                case 0:
                    return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.NoSteps);
                case 1:
                    return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.QuarterSteps);
                case 2:
                    return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.HalfSteps);
                case 3:
                    return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.ThreeQuarterSteps);
                case 4:
                    return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.OneSteps);
                default:
                    return new ValueTask<VolumeControlStepSize>(VolumeControlStepSize.Unknown);
            }
        }

        public ValueTask<byte> GetSoundControlShapeAsync(Side side, CancellationToken cancellationToken)
        {
            var configuration = HearingSystem.GetHearingAid(side).Configuration;
            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<byte>(0);
            }

            // The method takes no program id and always reads Programs[0]. An empty program list
            // returns 0 with a warning instead of indexing.
            if (configuration.Programs.Count <= 0)
            {
                Log.Warning("No program available.");
                return new ValueTask<byte>(0);
            }

            var scShape = configuration.Programs[0].SoundControlShape;
            Log.Message($"Sound Control Shape is {scShape}.", HearingSystem.ToString(side));
            return new ValueTask<byte>(scShape);
        }

        public ValueTask<bool> IsSoundControlAvailableAsync(Side side, ProgramId programId,
            CancellationToken cancellationToken)
        {
            // An unknown id is rejected before the configuration is looked at. After that, a
            // missing configuration returns false, while an id the configuration does not hold
            // throws.
            if (programId == ProgramId.Unknown)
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
                throw new InvalidValueException(
                    $"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            // Indexes Programs by the id's integer value once HasProgram has accepted it.
            var soundBalanceAvailable = configuration.Programs[(int) programId].IsSoundControlAvailable;
            Log.Message(
                $"Volume Control is {(soundBalanceAvailable ? "" : "not")} available for {programId}.",
                HearingSystem.ToString(side));
            return new ValueTask<bool>(soundBalanceAvailable);
        }
        /// <summary>
        /// Ignores side and configuration and returns the converter's fixed step count.
        /// </summary>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            return new ValueTask<int>(SoundBalanceConverter.MaxSteps);
        }

        /// <summary>
        /// The tone is 32 plus the position; for example, position 5 sends tone 37. The result of
        /// the single WriteToneAsync call is returned.
        /// </summary>
        private async Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, Side side, CancellationToken cancellationToken)
        {
            return await HearingSystem.GetHearingAid(side).WriteToneAsync((byte)(32 + soundBalance.Position), cancellationToken);
        }
    }
}
