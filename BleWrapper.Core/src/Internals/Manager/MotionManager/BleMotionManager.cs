/*
 * Writes motion information to the hearing aids of one hearing system and reports whether a side
 * can accept it. A side counts as supported only if it speaks the advanced control protocol and
 * its configuration has automatic activity detection enabled. The public write picks a per-side
 * write from the receiver side, or runs one per hearing aid concurrently for both sides. Each
 * per-side write rethrows the unsupported-device exception, but logs any other failure and reports
 * it as false.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Manager.MotionManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    internal class BleMotionManager : IBleMotionManager
    {
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private IBleHearingSystemInternal HearingSystem { get; }

        internal BleMotionManager(IBleHearingSystemInternal hearingSystem, IAdvancedCommandProtocol advancedCommandProtocol = null)
        {
            // An injected protocol is used if given; otherwise it is resolved from the locator, so
            // the locator must be set up before construction when none is passed.
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            HearingSystem = hearingSystem;
        }

        public async ValueTask<bool> SettingMotionInformationIsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);

            // Checked before the configuration read, so a side without the advanced protocol
            // returns false without touching the device configuration.
            if (!await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
            {
                Log.Message("Does not support advanced control commands.", HearingSystem.ToString(side));
                return false;
            }

            var result = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken))
                .AutomaticActivityDetectionEnabled;
            Log.Message($"Setting Motion Information {(result ? "" : "not")} supported.", HearingSystem.ToString(side));

            return result;
        }

        public async Task<bool> WriteMotionInfoAsync(MotionInformation motionInformation, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteMotionInfoAsync(motionInformation, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteMotionInfoAsync(motionInformation, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    return await WriteMotionInfoAsync(motionInformation, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteMotionInfoAsync(MotionInformation motionInformation, CancellationToken cancellationToken)
        {
            // ToArray starts every per-side write at once, so sides are written concurrently; with
            // no hearing aids the array is empty and the result is true.
            var tasks = HearingSystem.HearingAids.Select(x => WriteMotionInfoAsync(motionInformation, x.Side, cancellationToken)).ToArray();
            await Task.WhenAll(tasks);

            // Reached only if no write threw; an unsupported-device exception from any side is
            // rethrown by WhenAll. Result does not block here because all tasks have finished.
            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteMotionInfoAsync(MotionInformation motionInformation, Side side, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message($"Write Motion Info to {motionInformation}.", HearingSystem.ToString(side));

                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                    return await _advancedCommandProtocol.WriteMotionInformationAsync(motionInformation, HearingSystem, side, cancellationToken);

                // Thrown inside the try so that the first catch rethrows it to the caller instead
                // of it becoming a false result.
                throw new DeviceDoesNotSupportOperationException();
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception exception)
            {
                // Every other failure is logged and turned into false, including cancellation,
                // since OperationCanceledException derives from Exception.
                Log.Exception(exception, tag: HearingSystem.ToString(side));
                return false;
            }
        }
    }
}
