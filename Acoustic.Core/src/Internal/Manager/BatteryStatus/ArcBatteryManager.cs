/*
 * Plays a battery status beep on the hearing aids and reports the configured battery type. A write
 * sends the side's beep id, cast from PowerManagement to a byte, as a tone to that side's hearing
 * aid; the ReceiverSide overload routes to one side or to the all-aids method, which starts one
 * write per aid and returns true only if all succeed. The battery type comes from the aid's
 * configuration without any device call.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;
using Acoustic.Core.Internal.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;

namespace Acoustic.Core.Internal.Manager.BatteryStatus
{
    internal class ArcBatteryManager : IArcBatteryManager
    {
        public IArcHearingSystem HearingSystem { get; }

        internal ArcBatteryManager(IArcHearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Any ReceiverSide other than Left, Right or BothSide throws InvalidReceiverSideException.
        /// </summary>
        public async Task<bool> WriteBatteryStatusToneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteBatteryStatusToneAsync(Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteBatteryStatusToneAsync(Side.Right, cancellationToken);
                case ReceiverSide.BothSide:
                    return await WriteBatteryStatusToneAsync(cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteBatteryStatusToneAsync(CancellationToken cancellationToken)
        {
            // ToArray keeps one task per aid so the writes run together and Result below reads the
            // same tasks instead of re-running the query; with no aids the method returns true.
            var tasks = HearingSystem.HearingAids.Select(x => WriteBatteryStatusToneAsync(x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        public ValueTask<BatteryType> GetBatteryTypeAsync(Side side, CancellationToken cancellationToken)
        {
            var configuration = HearingSystem.GetHearingAid(side).Configuration;

            // Without a configuration the result is Unknown and nothing is logged; the ValueTask
            // completes synchronously in both branches.
            if (configuration == null)
            {
                return new ValueTask<BatteryType>(BatteryType.Unknown);
            }

            var batteryType = configuration.BatteryType;
            Log.Message($"Battery type is {batteryType}.", HearingSystem.ToString(side));
            return new ValueTask<BatteryType>(batteryType);
        }

        private Task<bool> WriteBatteryStatusToneAsync(Side side, CancellationToken cancellationToken)
        {
            return HearingSystem.GetHearingAid(side).WriteToneAsync((byte)GetBatteryToneId(side), cancellationToken, false);
        }

        /// <summary>
        /// The beep id follows the side being written, so in the all-aids path the left aid gets
        /// BatteryBeepLeft and the right aid BatteryBeepRight.
        /// </summary>
        private PowerManagement GetBatteryToneId(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return PowerManagement.BatteryBeepLeft;
                case Side.Right:
                    return PowerManagement.BatteryBeepRight;
                default:
                    throw new ArgumentOutOfRangeException(nameof(side), side, null);
            }
        }
    }
}
