/*
 * Creates acoustic hearing systems after the hearing aids have been told a pairing address by
 * tones. CreateAsync takes one address from the pairing manager, gives each requested side that
 * address and a new random device id, and plays the pairing tones. Only after the tones succeed
 * does it hand the dictionary to the base class's CreateAsync overload. The tones go through the
 * HI command queue: a pairing command for a temporary Foundation.Core hearing system is enqueued,
 * and its issue and processed callbacks fill the issue code and the completion source the method
 * awaits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.AcousticInterface;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Acoustic.Abstractions.Models;
using WSA.Foundation.Acoustic.HearingSystem;
using WSA.Foundation.Audio.Abstractions.Exception;
using Brand = WSA.Foundation.Shared.Abstractions.Models.Brand;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;
using CoreSide = global::Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;

namespace WSA.Foundation.Acoustic.Droid
{
    /// <summary>
    /// Acoustic pairing on the acoustic engine of Acoustic.Core: a new hearing system takes the pairing address of
    /// Acoustic.Core's pairing manager, which the pairing tones (played by Acoustic.Droid's player) hand to its
    /// hearing aids; both sides share it.
    /// </summary>
    public class AcousticPairingHearingSystemFactory : AcousticHearingSystemFactory
    {
        private readonly IAcousticPairingManager _acousticPairingManager;
        private readonly IHiCommandQueue _hiCommandQueue;

        public AcousticPairingHearingSystemFactory(IAcousticPairingManager acousticPairingManager, IHiCommandQueue hiCommandQueue)
        {
            _acousticPairingManager = acousticPairingManager;
            _hiCommandQueue = hiCommandQueue;
        }

        public override async Task<IHearingSystem> CreateAsync(IEnumerable<Side> sides, Brand brand = Brand.Unknown, CancellationToken cancellationToken = default)
        {
            // One address per call, shared by every side; each call asks the manager again.
            var pairingAddress = _acousticPairingManager.GetPairingAddress();
            // A side given twice makes ToDictionary throw ArgumentException.
            var hearingAids = sides.ToDictionary(side => side, side => new AcousticDeviceInformation(pairingAddress, Guid.NewGuid(), brand));

            // Any exception from the tones ends creation before a hearing system is built.
            await PlayPairingTonesAsync(pairingAddress, hearingAids, cancellationToken);

            return await CreateAsync(hearingAids, cancellationToken);
        }

        /// <summary>
        /// Completes once the tones are played; a phone that cannot play them (volume, headset, call, do not disturb)
        /// ends the pairing with the tone status exception of its cause.
        /// </summary>
        private async Task PlayPairingTonesAsync(byte pairingAddress, IDictionary<Side, AcousticDeviceInformation> hearingAids, CancellationToken cancellationToken)
        {
            // The pairing command is built for a Foundation.Core hearing system, so the sides are
            // copied into one with the same address and device ids; sides other than Left and
            // Right are skipped.
            var hearingSystem = new BasicHearingSystem();
            foreach (var hearingAid in hearingAids)
            {
                if (hearingAid.Key == Side.Left)
                {
                    hearingSystem.Left = new BasicHearingAid(new Configuration(), CoreSide.Left, pairingAddress, hearingAid.Value.Guid);
                }
                else if (hearingAid.Key == Side.Right)
                {
                    hearingSystem.Right = new BasicHearingAid(new Configuration(), CoreSide.Right, pairingAddress, hearingAid.Value.Guid);
                }
            }

            // Stays Unknown when no issue callback runs before a failed completion, which selects
            // the generic ToneStatusException below.
            var issueCode = HiCommandIssueCodes.Unknown;
            // RunContinuationsAsynchronously keeps the rest of this method from running inline on
            // the thread that sets the result in the processed callback.
            var played = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            var pairingCommand = new AcousticPairingHiCommandBuilder()
                .WithAcousticPairingAdress(pairingAddress)
                .ForHearingSystem(hearingSystem)
                .Build();

            _hiCommandQueue.EnqueueHiCommand(new HiCommandArgsBuilder()
                .AddHiCommand(pairingCommand)
                .WithCancellationToken(cancellationToken)
                .WithCommandIssueCallback(issue =>
                {
                    // Each issue discards the command instead of resolving it, and the last issue
                    // code reported is the one mapped to an exception below.
                    issueCode = issue.IssueCode;
                    return Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true });
                })
                .WithCommandProcessedCallback(processed => played.TrySetResult(processed.CompletionSuccessful))
                .Build());

            if (!await played.Task)
            {
                // A cancelled pairing surfaces as OperationCanceledException, not as a tone status
                // error.
                cancellationToken.ThrowIfCancellationRequested();
                // Example: an issue DeviceVolumeTooLow followed by an unsuccessful completion
                // throws VolumeTooLowException; any other code, Unknown included, gives a
                // ToneStatusException naming the code.
                throw issueCode switch
                {
                    HiCommandIssueCodes.DeviceVolumeTooLow => new VolumeTooLowException(),
                    HiCommandIssueCodes.DeviceVolumeTooHigh => new VolumeTooHighException(),
                    HiCommandIssueCodes.WiredHeadsetConnected => new ExternalAudioHeadsetConnectedException(),
                    HiCommandIssueCodes.CallInProgress => new AudioCallInProgressException(),
                    HiCommandIssueCodes.DoNotDisturb => new DoNotDisturbModeActivatedException(),
                    _ => new ToneStatusException($"The pairing tones were not played ({issueCode}).")
                };
            }
        }
    }
}
