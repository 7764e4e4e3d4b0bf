/*
 * Reports whether a hearing aid supports side-look narrow focus and sends a focus direction to one
 * or all aids as a single tone. The public write routes by receiver side. For Both or Undefined it
 * fans out over HearingSystem.HearingAids and combines the per-aid results. The private writer
 * converts the SlnfInfo value to Models.SideLookNarrowFocus and writes that value's numeric form
 * as a byte. Support is read from the aid's configuration, and false is returned when none is
 * present.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;

namespace Acoustic.Core.Internal.Manager.SideLookNarrowFocus
{
    internal class ArcSideLookNarrowFocusManager : IArcSlnfManager
    {
        public IArcHearingSystem HearingSystem { get; }

        internal ArcSideLookNarrowFocusManager(IArcHearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        public ValueTask<bool> IsSlnfFeatureSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            var configuration = HearingSystem.GetHearingAid(side).Configuration;
            if (configuration == null)
            {
                Log.Warning("Configuration is not known.");
                return new ValueTask<bool>(false);
            }

            var sideLookAvailable = configuration.SideLookAvailable;
            Log.Message($"SLNF is {(sideLookAvailable ? "" : "not")} supported.",
                HearingSystem.ToString(side));
            return new ValueTask<bool>(sideLookAvailable);
        }

        /// <summary>
        /// Both and Undefined address every hearing aid. Values other than Left and Right throw
        /// InvalidReceiverSideException.
        /// </summary>
        public async Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken,
            ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteSlnfInfoAsync(slnfInfo, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteSlnfInfoAsync(slnfInfo, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                case ReceiverSide.Undefined:
                    return await WriteSlnfInfoAsync(slnfInfo, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken)
        {
            // ToArray makes each write start once. The result is true only when every aid reports
            // true, and it is true for an empty aid list.
            var tasks = HearingSystem.HearingAids
                .Select(x => WriteSlnfInfoAsync(slnfInfo, x.Side, cancellationToken)).ToArray();
            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// The tone argument is built before WriteToneAsync is called, so an unmapped SlnfInfo
        /// throws before any aid is written to.
        /// </summary>
        private Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, Side side, CancellationToken cancellationToken)
        {
            return HearingSystem.GetHearingAid(side)
                .WriteToneAsync((byte) GetIntelliZoomStep(slnfInfo), cancellationToken);
        }

        /// <summary>
        /// Maps each of the five SlnfInfo values to its same-named counterpart. Any other value
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private Models.SideLookNarrowFocus GetIntelliZoomStep(SlnfInfo slnfInfo)
        {
            switch (slnfInfo)
            {
                case SlnfInfo.Off:
                    return Models.SideLookNarrowFocus.Off;
                case SlnfInfo.Front:
                    return Models.SideLookNarrowFocus.Front;
                case SlnfInfo.Left:
                    return Models.SideLookNarrowFocus.Left;
                case SlnfInfo.Back:
                    return Models.SideLookNarrowFocus.Back;
                case SlnfInfo.Right:
                    return Models.SideLookNarrowFocus.Right;
                default:
                    throw new ArgumentOutOfRangeException(nameof(slnfInfo), slnfInfo, null);
            }
        }
    }
}
