/*
 * Sends a baby-boomer mode to the hearing aids as a tone write: the mode is translated to a
 * BabyBoomerBoostButton, cast to a byte and written through the hearing aid of the chosen side.
 * The ReceiverSide overload picks one side or the all-aids path, which starts one write per aid in
 * HearingSystem.HearingAids before awaiting them together and reports true only when every write
 * returned true.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.Internal.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.Internal.Manager.BabyBoomerManager
{
    internal class ArcBabyBoomerManager : IArcBabyBoomerManager
    {
        public IArcHearingSystem HearingSystem { get; }

        internal ArcBabyBoomerManager(IArcHearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Left and Right write to a single aid, BothSide fans out to all aids, and any other
        /// ReceiverSide value throws InvalidReceiverSideException.
        /// </summary>
        public async Task<bool> WriteBabyBoomerStateAsync(Foundation.Core.Models.BabyBoomer babyBoomerMode, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteBabyBoomerStateAsync(babyBoomerMode, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteBabyBoomerStateAsync(babyBoomerMode, Side.Right, cancellationToken);
                case ReceiverSide.BothSide:
                    return await WriteBabyBoomerStateAsync(babyBoomerMode, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteBabyBoomerStateAsync(Foundation.Core.Models.BabyBoomer babyBoomerMode, CancellationToken cancellationToken)
        {
            // ToArray starts each write once and keeps the same task objects for the later Result
            // check; enumerating the lazy query twice would issue the writes twice.
            var tasks = HearingSystem.HearingAids
                                     .Select(x => WriteBabyBoomerStateAsync(babyBoomerMode, x.Side, cancellationToken))
                                     .ToArray();

            await Task.WhenAll(tasks);

            // Result cannot block here since WhenAll has finished; a faulted write makes WhenAll
            // throw before this line, and an empty aid list yields true.
            return tasks.All(x => x.Result);
        }

        private Task<bool> WriteBabyBoomerStateAsync(Foundation.Core.Models.BabyBoomer babyBoomerMode, Side side, CancellationToken cancellationToken)
        {
            return HearingSystem.GetHearingAid(side).WriteToneAsync((byte)GetBabyBoomerMode(babyBoomerMode), cancellationToken, false);
        }

        /// <summary>
        /// Explicit mapping, so a BabyBoomer value without a case here throws
        /// ArgumentOutOfRangeException before anything is written.
        /// </summary>
        private BabyBoomerBoostButton GetBabyBoomerMode(Foundation.Core.Models.BabyBoomer babyBoomerMode)
        {
            switch (babyBoomerMode)
            {
                case Foundation.Core.Models.BabyBoomer.Off:
                    return BabyBoomerBoostButton.Off;
                case Foundation.Core.Models.BabyBoomer.Boost:
                    return BabyBoomerBoostButton.Boost;
                case Foundation.Core.Models.BabyBoomer.Relax:
                    return BabyBoomerBoostButton.Relax;
                default:
                    throw new ArgumentOutOfRangeException(nameof(babyBoomerMode), babyBoomerMode, null);
            }
        }
    }
}
