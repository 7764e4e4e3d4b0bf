/*
 * Drives acoustic remote control of hearing aids by keeping the selected hearing system, pairing
 * aids and playing control tones. Pairing broadcasts a tone that carries a brand identifier and a
 * randomly chosen address. Every send first checks the cancellation token and the sound player's
 * status. It may then play a sniff suspend tone, asks the tone generator for each command tone and
 * hands it to the audio adapter. The ArcHearingAid objects built here get this wrapper as a
 * constructor argument. Cancellation and ArcWrapperException reach the caller; any other failure
 * is logged and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.BusinessLayer.Exceptions;
using Acoustic.Core.Contracts;
using Acoustic.Core.Internal.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Internals.Parser;
using Acoustic.Core.Models;

namespace Acoustic.Core.Internal
{
    internal class ArcWrapper : IArcWrapperInternal, IArcWrapper
    {
        /// <summary>
        /// The tone generator makes the sample bytes, the adapter plays them, and the sound play
        /// manager reports whether playing is possible right now.
        /// </summary>
        private readonly IAcousticTone _acousticTone;
        private readonly IAcousticAdapter _acousticAdapter;
        private readonly IInternalBrandParser _brandParser;
        private readonly ISoundPlayManager _soundPlayManager;

        public ArcWrapper(IAcousticTone acousticTone, IAcousticAdapter acousticAdapter, IInternalBrandParser brandParser, ISoundPlayManager soundPlayManager)
        {
            _acousticTone = acousticTone;
            _acousticAdapter = acousticAdapter;
            _brandParser = brandParser;
            _soundPlayManager = soundPlayManager;
        }

        /// <summary>
        /// Set by either SelectHearingAids overload and cleared by UnselectHearingAids. It is null
        /// until then, or when the basic system held no aid.
        /// </summary>
        public IArcHearingSystem SelectedHearingSystem { get; private set; }

        public void SelectHearingAids(IArcHearingSystem hearingSystem)
        {
            SelectedHearingSystem = hearingSystem;
        }

        /// <summary>
        /// Wraps each side in an ArcHearingAid. A non-binaural system's aid goes into the first
        /// slot whether it is left or right, and the second slot is null. If both HasLeft and
        /// HasRight are true here, the right branch runs second and replaces the left. If neither
        /// is true, the selection becomes null.
        /// </summary>
        public void SelectHearingAids(IBasicHearingSystem<IBasicHearingAid> hearingSystem)
        {
            ArcHearingSystem arcHearingSystem = null;

            if (hearingSystem.IsBinaural())
            {
                arcHearingSystem = new ArcHearingSystem(new ArcHearingAid(hearingSystem.Left, this, _brandParser), new ArcHearingAid(hearingSystem.Right, this, _brandParser));
            }
            else
            {
                if (hearingSystem.HasLeft())
                {
                    arcHearingSystem = new ArcHearingSystem(new ArcHearingAid(hearingSystem.Left, this, _brandParser), null );
                }

                if (hearingSystem.HasRight())
                {
                    arcHearingSystem = new ArcHearingSystem(new ArcHearingAid(hearingSystem.Right, this, _brandParser), null);
                }
            }
            SelectedHearingSystem = arcHearingSystem;
        }

        public async Task<IArcHearingSystem> SendAcousticPairingRequestAsync(IBasicHearingSystem<IBasicHearingAid> hearingSystem, CancellationToken cancellationToken)
        {
            // Runs before validation, so aids that already have an address are logged even when
            // the brand check then throws.
            LogWarningIfHearingSystemAlreadyHasAddress(hearingSystem);
            // A brand mismatch throws here, before any tone is played.
            ThrowIfHearingSystemIsInvalid(hearingSystem);

            var randomGenerator = new Random();
            // The upper bound of Random.Next is exclusive, so the address is 1 to 13. It is never
            // 0, the value LogWarningIfHearingAidHasAddress treats as no address.
            var arcAddress = (byte)randomGenerator.Next(1, 14);

            // First() throws when the system holds no aids. Only the first aid's brand is used,
            // and it was compared with the other side above when both exist.
            var firstBrand = hearingSystem.HearingAids.First().Configuration.Brand;
            // The high nibble is the brand identifier and the low nibble is the address:
            // identifier 3 with address 10 gives 0x3A (58). The byte cast keeps only the low eight
            // bits, so an identifier above 15 loses its top bits.
            var brand = (byte)(_brandParser.GetBrandIdentifier(firstBrand) << 4 | arcAddress);

            // Two command bytes, broadcast in this order: the fixed first byte, then the brand and
            // address byte.
            var pairingCommandOrders = new byte[] { 98, brand };

            // A false result, meaning a tone not played or another logged error, becomes an
            // exception here rather than a return value.
            if (!await SendBroadcastTonesAsync(pairingCommandOrders, cancellationToken))
            {
                throw new UnknownTonePlayingFailureException();
            }

            // Both aids receive the same address that was broadcast.
            var leftAid = new ArcHearingAid(hearingSystem.HearingAids.First(), arcAddress, this, _brandParser);
            if (hearingSystem.IsMonaural())
            {
                return new ArcHearingSystem(leftAid, null);
            }

            // ElementAtOrDefault gives null when there is no second aid instead of throwing.
            var rightAid = new ArcHearingAid(hearingSystem.HearingAids.ElementAtOrDefault(1), arcAddress, this, _brandParser);
            return new ArcHearingSystem(leftAid, rightAid);
        }

        public void UnselectHearingAids()
        {
            SelectedHearingSystem = null;
        }

        /// <summary>
        /// Plays one control tone for the given address and returns the adapter's result for that
        /// tone.
        /// </summary>
        public async Task<bool> SendToneAsync(byte commandId, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
        {
            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                ToneStatusSanityCheck();

                if (withSniffSuspendTone)
                {
                    // The play result of the sniff suspend tone is not checked; only the command
                    // tone decides the return value.
                    byte[] sniffSuspendTone = _acousticTone.GenerateSniffSuspendTone();
                    await _acousticAdapter.PlayToneAsync(sniffSuspendTone, cancellationToken);
                }

                byte[] commandTone = _acousticTone.GenerateControlTone(commandId, fullQualifiedArcAddress);

                return await _acousticAdapter.PlayToneAsync(commandTone, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (ArcWrapperException)
            {
                throw;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.Acoustic, "");
                return false;
            }
        }

        /// <summary>
        /// Follows the flow of SendToneAsync for several command ids and returns true only when
        /// every command tone reports success.
        /// </summary>
        public async Task<bool> SendTonesAsync(IEnumerable<byte> commandIds, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
        {
            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                ToneStatusSanityCheck();

                if (withSniffSuspendTone)
                {
                    byte[] sniffSuspendTone = _acousticTone.GenerateSniffSuspendTone();
                    await _acousticAdapter.PlayToneAsync(sniffSuspendTone, cancellationToken);
                }

                // ToList generates every tone before any command tone plays. A generation error
                // therefore aborts the call without playing any command tone.
                var commandTones = commandIds.Select(commandId => _acousticTone.GenerateControlTone(commandId, fullQualifiedArcAddress)).ToList();

                // ToArray starts every PlayToneAsync call at once, before the first await. It also
                // stops All below from re-running the Select and starting the plays again.
                var tasks = commandTones.Select(tone => _acousticAdapter.PlayToneAsync(tone, cancellationToken)).ToArray();
                foreach (var task in tasks)
                {
                    await task;
                }

                // Every task has already finished, so Result does not block. An empty commandIds
                // gives true with no command tone played.
                return tasks.All(task => task.Result);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (ArcWrapperException)
            {
                throw;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.Acoustic, "");
                return false;
            }
        }

        public Task<bool> SendBroadcastToneAsync(byte commandId, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
        {
            // Broadcast sends use the fixed address 255 in place of an aid's address.
            return SendToneAsync(commandId, 255, cancellationToken, withSniffSuspendTone);
        }

        public Task<bool> SendBroadcastTonesAsync(IEnumerable<byte> commandIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false)
        {
            return SendTonesAsync(commandIds, 255, cancellationToken, withSniffSuspendTone);
        }

        /// <summary>
        /// Throws a specific exception for every sound play status except Success, so no tone is
        /// generated while the player reports a problem.
        /// </summary>
        private void ToneStatusSanityCheck()
        {
            SoundPlayStatus toneStatus = _soundPlayManager.GetPlayStatus();

            switch (toneStatus)
            {
                case SoundPlayStatus.Success:
                    return;

                case SoundPlayStatus.VolumeTooLow:
                    throw new VolumeTooLowException();

                case SoundPlayStatus.VolumeTooHigh:
                    throw new VolumeTooHighException();

                case SoundPlayStatus.WiredHeadsetConnected:
                    throw new ExternalAudioHeadsetConnectedException();

                case SoundPlayStatus.CallInProgress:
                    throw new AudioCallInProgressException();

                case SoundPlayStatus.DoNotDisturb:
                    throw new DoNotDisturbModeActivatedException();

                // A status without a case here is logged and treated as an unknown playing
                // failure.
                default:
                    Log.Warning($"Unknown error code for Sanity check! Status [{toneStatus}]");
                    throw new UnknownTonePlayingFailureException();
            }
        }

        private void LogWarningIfHearingSystemAlreadyHasAddress(IBasicHearingSystem<IBasicHearingAid> hearingSystem)
        {
            foreach (var hearingAid in hearingSystem.HearingAids)
            {
                LogWarningIfHearingAidHasAddress(hearingAid);
            }
        }

        private void LogWarningIfHearingAidHasAddress(IBasicHearingAid hearingAid)
        {
            // A nonzero address is only logged; pairing goes on and assigns a new one.
            if (hearingAid.ArcAddress != 0)
            {
                Log.Warning("HearingAid already has an ARC Address!", hearingAid.ToString());
            }
        }

        private void ThrowIfHearingSystemIsInvalid(IBasicHearingSystem<IBasicHearingAid> hearingSystem)
        {
            // Brands are compared only when both sides exist; a one-sided system always passes.
            if (hearingSystem.Left == null || hearingSystem.Right == null)
            {
                return;
            }

            if (hearingSystem.Left.Configuration.Brand != hearingSystem.Right.Configuration.Brand)
            {
                throw new InvalidBrandSetupException();
            }
        }
    }
}
