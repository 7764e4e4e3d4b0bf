/*
 * Turns program requests into hearing-aid tone writes and answers per-program questions from each
 * aid's stored configuration. A write goes to one side or to both. Left or Right goes straight to
 * the private writer. Both or Undefined starts one write per entry in HearingSystem.HearingAids
 * and combines the results. Queries read GetHearingAid(side).Configuration synchronously and wrap
 * the answer in a completed ValueTask. When no configuration is present they log a warning and
 * return a default. Program ids are cast to int and used as indexes into Configuration.Programs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.BusinessLayer.Exceptions;
using Acoustic.Core.Internal.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;

namespace Acoustic.Core.Internal.Manager.ProgramManager
{
    internal class ArcProgramManager : IArcProgramManager
    {
        private IArcHearingSystemInternal HearingSystem { get; }

        internal ArcProgramManager(IArcHearingSystemInternal hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Both and Undefined are handled the same way and address every hearing aid. Any value
        /// other than Left and Right falls through to InvalidReceiverSideException before anything
        /// is written.
        /// </summary>
        public async Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken,
            ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteProgramAsync(programId, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteProgramAsync(programId, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                case ReceiverSide.Undefined:
                    return await WriteProgramAsync(programId, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken)
        {
            // ToList makes each write start once; without it, WhenAll and All would each enumerate
            // the lazy Select and start the writes again. The result is true only if every side
            // returned true, and it is true when HearingAids is empty. A write that throws makes
            // WhenAll rethrow instead of returning false.
            var tasks = HearingSystem.HearingAids.Select(hearingAid =>
                WriteProgramAsync(programId, hearingAid.Side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        public ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken)
        {
            var configuration = HearingSystem.GetHearingAid(side).Configuration;
            // Without a configuration the count is reported as 0 rather than throwing.
            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<int>(0);
            }

            var number = configuration.Programs.Count;
            Log.Message($"Number of Programs are {number}.", HearingSystem.ToString(side));
            return new ValueTask<int>(number);
        }

        public ValueTask<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId,
            CancellationToken cancellationToken)
        {
            // An unknown id throws even when no configuration is loaded, because this check runs
            // first. A missing configuration then yields ProgramNameLabel.Standard.
            if (programId == ProgramId.Unknown)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            var configuration = HearingSystem.GetHearingAid(side).Configuration;
            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<ProgramNameLabel>(ProgramNameLabel.Standard);
            }

            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException(
                    $"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            // The id's integer value is the index into Programs, reached only after HasProgram
            // accepted the id.
            var programNameLabel = configuration.Programs[(int) programId].ProgramNameLabel;
            Log.Message($"Program Name is {programNameLabel} for {programId}.",
                HearingSystem.ToString(side));
            return new ValueTask<ProgramNameLabel>(programNameLabel);
        }

        public ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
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

            var isTarget = configuration.Programs[(int) programId].IsSelectable;
            Log.Message($"Program is {(isTarget ? "" : "not")} selectable for {programId}.",
                HearingSystem.ToString(side));
            return new ValueTask<bool>(isTarget);
        }

        /// <summary>
        /// Builds the tone sequence for one side and sends it in a single WriteTonesAsync call,
        /// returning that call's result. Cancellation is checked once, before the mute query.
        /// </summary>
        private async Task<bool> WriteProgramAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var hearingAid = HearingSystem.GetHearingAid(side);
            var tones = new List<byte>();
            // When the volume manager reports that this side requires an explicit mute, tone 91 is
            // queued ahead of the program tone.
            if (await HearingSystem.ArcVolumeManagerInternal.RequiresExplicitlyMutedAsync(side, cancellationToken))
            {
                tones.Add(91);
            }

            // The program tone is 64 plus the id's byte value; for example, id 2 gives tone 66.
            tones.Add((byte) (64 + (byte)programId));
            return await hearingAid.WriteTonesAsync(tones, cancellationToken);
        }
    }
}
