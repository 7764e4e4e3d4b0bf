/*
 * Puts hearing aids into standby, either on one side or on every aid in the hearing system. For a
 * single side, the advanced control protocol is used if the aid supports it, then FAPI, and
 * otherwise DeviceDoesNotSupportOperationException is thrown. For both sides, one task per hearing
 * aid runs concurrently, and the result is true only if every side succeeds. Any other exception
 * is logged and reported as false.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.StandbyManager
{
    internal class BleStandbyManager : IBleStandbyManager
    {
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// When a protocol argument is null, the implementation is resolved from BasicLocator, so
        /// callers may inject their own.
        /// </summary>
        internal BleStandbyManager(
            IBleHearingSystemInternal hearingSystem,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommandProtocol = null)
        {
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            HearingSystem = hearingSystem;
        }

        public async Task<bool> GoToStandbyAsync(CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Left and Right map onto the configuration side, Both covers all hearing aids, and
            // any other value throws InvalidReceiverSideException.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await GoToStandbyAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Left, cancellationToken);

                case ReceiverSide.Right:
                    return await GoToStandbyAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.Side.Right, cancellationToken);

                case ReceiverSide.Both:
                    return await GoToStandbyAsync(cancellationToken);

                default: throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> GoToStandbyAsync(CancellationToken cancellationToken)
        {
            // ToArray starts every side's task before awaiting any of them. With no hearing aids
            // the array is empty, and All then returns true.
            var tasks = HearingSystem.HearingAids.Select(x => GoToStandbyAsync(x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);

            // Result is read only after WhenAll, so it never blocks. For example, left true and
            // right false gives false.
            return tasks.All(x => x.Result);
        }

        private async Task<bool> GoToStandbyAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("Go to Standby.", HearingSystem.ToString(side));

                // When an aid supports both protocols, the advanced protocol is the one used.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    return await _advancedCommandProtocol.GoToStandbyAsync(HearingSystem, side, cancellationToken);
                }

                if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    return await _fapiCommandProtocol.GoToStandbyAsync(HearingSystem, side, cancellationToken);
                }

                throw new DeviceDoesNotSupportOperationException();
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                // Rethrown so that an unsupported device is not reported as an ordinary false
                // failure by the general catch below.
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), HearingSystem.ToString(side));
                return false;
            }
        }
    }
}
