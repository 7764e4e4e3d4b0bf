/*
 * Switches a hearing system's hearing aids into or out of flight mode by writing a fixed tone to
 * each of them: 103 to enable, 104 to disable. The public overloads that take a ReceiverSide send
 * Left and Right to a single per-side write. Both goes to the overload that writes to every
 * hearing aid in the system at the same time. That overload returns true only if every write
 * reported success.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace Acoustic.Core.Internal.Manager.FlightModeManager
{
    internal class ArcFlightModeManager : IArcFlightModeManager
    {
        /// <summary>
        ///     Gets the hearing system this object belongs to.
        /// </summary>
        public IArcHearingSystem HearingSystem { get; }

        #region Constructor

        internal ArcFlightModeManager(IArcHearingSystem hearingSystem)
        {
            this.HearingSystem = hearingSystem;
        }

        #endregion

        #region IArcFlightModeManager Members

        /// <inheritdoc cref="IArcFlightModeManager.EnableFlightModeAsync(CancellationToken, ReceiverSide)" />
        public async Task<bool> EnableFlightModeAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Any ReceiverSide value other than Left, Right or Both throws
            // InvalidReceiverSideException before any tone is written.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await this.EnableFlightModeAsync(Configuration.Side.LeftSide, cancellationToken);
                case ReceiverSide.Right:
                    return await this.EnableFlightModeAsync(Configuration.Side.RightSide, cancellationToken);
                case ReceiverSide.Both:
                    return await this.EnableFlightModeAsync(cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc cref="IArcFlightModeManager.EnableFlightModeAsync(CancellationToken)" />
        public async Task<bool> EnableFlightModeAsync(CancellationToken cancellationToken)
        {
            // ToArray starts one write per hearing aid at once. Without materializing, the lazy
            // Select would run again when the results are read below and send each tone a second
            // time.
            var tasks = this.HearingSystem.HearingAids.Select(x => this.EnableFlightModeAsync(x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);

            // Every task has finished here, so Result does not block, and if any write threw,
            // WhenAll has already rethrown. With no hearing aids at all, All returns true without
            // anything being written.
            return tasks.All(x => x.Result);
        }

        /// <inheritdoc cref="IArcFlightModeManager.DisableFlightModeAsync(CancellationToken, ReceiverSide)" />
        public async Task<bool> DisableFlightModeAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await this.DisableFlightModeAsync(Configuration.Side.LeftSide, cancellationToken);
                case ReceiverSide.Right:
                    return await this.DisableFlightModeAsync(Configuration.Side.RightSide, cancellationToken);
                case ReceiverSide.Both:
                    return await this.DisableFlightModeAsync(cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc cref="IArcFlightModeManager.DisableFlightModeAsync(CancellationToken)" />
        public async Task<bool> DisableFlightModeAsync(CancellationToken cancellationToken)
        {
            var tasks = this.HearingSystem.HearingAids.Select(x => this.DisableFlightModeAsync(x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);

            // Same aggregation as for enabling: true only when every side reported success, and
            // true for an empty collection.
            return tasks.All(x => x.Result);
        }

        #endregion

        #region Private Members

        private Task<bool> EnableFlightModeAsync(Configuration.Side side, CancellationToken cancellationToken)
        {
            // Enable and disable differ only in the tone byte. Both return the hearing aid's own
            // success flag without recording any flight-mode state here.
            return this.HearingSystem.GetHearingAid(side).WriteToneAsync(103, cancellationToken, false);
        }

        private Task<bool> DisableFlightModeAsync(Configuration.Side side, CancellationToken cancellationToken)
        {
            return this.HearingSystem.GetHearingAid(side).WriteToneAsync(104, cancellationToken, false);
        }

        #endregion
    }
}
