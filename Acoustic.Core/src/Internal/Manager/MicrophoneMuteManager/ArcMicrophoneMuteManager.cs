/*
 * Mutes and unmutes the microphones of a hearing system's hearing aids by writing tone 90 to mute
 * or 91 to unmute. Requests for a ReceiverSide go to one side, or to every hearing aid at the same
 * time, with the combined result true only when each side succeeded. The last state each side was
 * successfully set to is kept in two fields that start as Unknown and change only after a
 * successful write. GetMicrophoneMuted reads those fields back without contacting the device. Each
 * side writes only its own field, so concurrent writes for both sides do not overwrite each other.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.BusinessLayer.Exceptions;
using Foundation.Core.BusinessLayer.DataStructures;
using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;

namespace Acoustic.Core.Internal.Manager.MicrophoneMuteManager
{
    internal class ArcMicrophoneMuteManager : IArcMicrophoneMuteManager
    {
        /// <summary>
        ///     Gets the hearing system this object belongs to.
        /// </summary>
        private IArcHearingSystem HearingSystem { get; }

        /// <summary>
        ///     State of the mute microphone.
        /// </summary>
        private MicrophoneState _leftMicrophoneState = MicrophoneState.Unknown;

        /// <summary>
        ///     State of the mute microphone.
        /// </summary>
        private MicrophoneState _rightMicrophoneState = MicrophoneState.Unknown;

        #region Constructor

        internal ArcMicrophoneMuteManager(IArcHearingSystem hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        #endregion

        /// <inheritdoc cref="IArcMicrophoneMuteManager.GetMicrophoneMuted"/>
        public MicrophoneState GetMicrophoneMuted(Configuration.Side side)
        {
            MicrophoneState microphoneState = MicrophoneState.Unknown;

            switch (side)
            {
                case Configuration.Side.LeftSide:
                    microphoneState = this._leftMicrophoneState;
                    break;
                case Configuration.Side.RightSide:
                    microphoneState = this._rightMicrophoneState;
                    break;
                default:
                    // Sides other than LeftSide and RightSide throw here, before anything is
                    // logged.
                    throw new InvalidSideException(side, this.HearingSystem);
            }

            Log.Message($"Microphone mute state is {microphoneState}.", this.HearingSystem.GetHearingAid(side).ToString(), LogChannels.Domain);

            return microphoneState;
        }

        /// <inheritdoc cref="IArcMicrophoneMuteManager.MuteMicrophoneAsync(System.Threading.CancellationToken, Foundation.Core.BusinessLayer.DataStructures.ReceiverSide)"/>
        public async Task<bool> MuteMicrophoneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Same routing as the other managers: Left and Right write one side, Both writes to
            // all of them, and any other value throws.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await this.MuteMicrophoneAsync(Configuration.Side.LeftSide, cancellationToken);
                case ReceiverSide.Right:
                    return await this.MuteMicrophoneAsync(Configuration.Side.RightSide, cancellationToken);
                case ReceiverSide.Both:
                    return await this.MuteMicrophoneAsync(cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc cref="IArcMicrophoneMuteManager.MuteMicrophoneAsync"/>
        public async Task<bool> MuteMicrophoneAsync(CancellationToken cancellationToken)
        {
            // ToList starts every side's write before awaiting and keeps the lazy Select from
            // running again when the results are read. The per-side method is not async, so a
            // token that is already cancelled throws inside the lambda. No side is written, and
            // the returned task ends cancelled instead of yielding false.
            var tasks = this.HearingSystem.HearingAids.Select(hearingAid => this.MuteMicrophoneAsync(hearingAid.Side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            // An empty hearing-aid collection yields true without writing anything.
            return tasks.All(x => x.Result);
        }

        /// <inheritdoc cref="IArcMicrophoneMuteManager.MuteMicrophoneAsync(System.Threading.CancellationToken)"/>
        private Task<bool> MuteMicrophoneAsync(Configuration.Side side, CancellationToken cancellationToken)
        {
            // Checked synchronously, so a cancelled request fails before the log line and before
            // any tone is written.
            cancellationToken.ThrowIfCancellationRequested();

            Log.Message("Mute microphone.", this.HearingSystem.GetHearingAid(side).ToString(), LogChannels.Domain);
            return this.WriteMicrophoneMuteStateAsync(side, MicrophoneState.Muted, cancellationToken);
        }

        /// <inheritdoc cref="IArcMicrophoneMuteManager.UnmuteMicrophoneAsync(System.Threading.CancellationToken,Foundation.Core.BusinessLayer.DataStructures.ReceiverSide)"/>
        public async Task<bool> UnmuteMicrophoneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await this.UnmuteMicrophoneAsync(Configuration.Side.LeftSide, cancellationToken);
                case ReceiverSide.Right:
                    return await this.UnmuteMicrophoneAsync(Configuration.Side.RightSide, cancellationToken);
                case ReceiverSide.Both:
                    return await this.UnmuteMicrophoneAsync(cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc cref="IArcMicrophoneMuteManager.UnmuteMicrophoneAsync(System.Threading.CancellationToken)"/>
        public async Task<bool> UnmuteMicrophoneAsync(CancellationToken cancellationToken)
        {
            // Unmuting is sent to all sides exactly as muting is, including the synchronous
            // cancellation throw from inside the lambda.
            var tasks = this.HearingSystem.HearingAids.Select(hearingAid => this.UnmuteMicrophoneAsync(hearingAid.Side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        /// <inheritdoc cref="IArcMicrophoneMuteManager.UnmuteMicrophoneAsync(System.Threading.CancellationToken)"/>
        private Task<bool> UnmuteMicrophoneAsync(Configuration.Side side, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            Log.Message("Un-mute microphone.", this.HearingSystem.GetHearingAid(side).ToString(), LogChannels.Domain);
            return this.WriteMicrophoneMuteStateAsync(side, MicrophoneState.Unmuted, cancellationToken);
        }

        /// <summary>
        ///     Write <see cref="MicrophoneState"/> to the hearing aid.
        /// </summary>
        /// <param name="side">Controls this operation on the hearing aid on the selected <see cref="Configuration.Side"/>.</param>
        /// <param name="state">The microphone state to write.</param>
        /// <param name="cancellationToken">Defines cancellation for this operation.</param>
        private async Task<bool> WriteMicrophoneMuteStateAsync(Configuration.Side side, MicrophoneState state, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // Only Muted maps to 90; any other state, including Unknown, would send 91.
            bool success = await this.HearingSystem.GetHearingAid(side).WriteToneAsync(state == MicrophoneState.Muted ? (byte)90 : (byte)91, cancellationToken, false);
            // The stored state follows the device only when the write reports success; a false
            // result or an exception leaves the field unchanged.
            if (success)
            {
                this.SetMicrophoneMuted(state, side);
            }

            return success;
        }

        /// <summary>
        ///     Sets the value and logs it.
        /// </summary>
        private void SetMicrophoneMuted(MicrophoneState value, Configuration.Side side)
        {
            // A side other than LeftSide or RightSide matches no case, so no field changes, yet
            // the message below is still logged.
            switch (side)
            {
                case Configuration.Side.LeftSide:
                    this._leftMicrophoneState = value;
                    break;
                case Configuration.Side.RightSide:
                    this._rightMicrophoneState = value;
                    break;
            }

            Log.Message($"Microphone mute state is set to {value}.", this.HearingSystem.GetHearingAid(side).ToString(), LogChannels.Domain);
        }
    }
}
