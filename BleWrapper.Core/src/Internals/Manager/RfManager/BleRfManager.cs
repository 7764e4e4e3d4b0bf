using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.RfManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Chooses how to send the flight-mode command to one side of a hearing system, preferring the
    /// advanced control protocol over FAPI.
    /// </summary>
    internal class BleRfManager : IBleRfManager
    {
        private readonly IBleHearingSystemInternal _hearingSystem;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;

        private const int WirelessServiceId = 38;

        public BleRfManager(IBleHearingSystemInternal hearingSystem,
                            IAdvancedCommandProtocol advancedCommandProtocol = null,
                            IFapiCommandProtocol     fapiCommandProtocol = null)
        {
            _hearingSystem = hearingSystem;
            // Protocols not passed in are taken from the service locator, so tests can inject
            // their own and production code can omit them.
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
        }


        /// <summary>
        /// Enables or disables flight mode.
        /// </summary>
        /// <param name="side">The hearing aid side when available</param>
        /// <param name="cancellationToken">A cancellation token for cancelling the operation or null</param>
        /// <returns>A task for awaiting the operation completion with The function's return value(false if flight mode could not be disabled, otherwise true)".</returns>
        /// <exception cref="DeviceDoesNotSupportOperationException">Thrown when flight mode is not supported on the device.</exception>
        /// <exception cref="CommunicationTimeoutException">Thrown when the communication between the device and the mobile phone failed.</exception>
        public async ValueTask<bool> DisabledRfChipAsync(Side side, CancellationToken cancellationToken)
        {
            // The support check runs first, so a device lacking both protocols, or with too old a
            // wireless service, fails here before any command is sent.
            if (!await IsFlightModeSupported(side, cancellationToken))
            {
                throw new DeviceDoesNotSupportOperationException();
            }

            // The advanced protocol is checked before FAPI because IsFlightModeSupported accepts
            // it unconditionally, with no wireless-service version check.
            if (await _hearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
            {
                return await _advancedCommandProtocol.DisableRfChipAsync(_hearingSystem, side, cancellationToken);
            }

            if (_hearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                return await _fapiCommandProtocol.DisableRfChipAsync(_hearingSystem, side, cancellationToken);
            }

            // Only reached if protocol support changes between the check above and this point,
            // because the support check already required one of the two protocols.
            throw new DeviceDoesNotSupportOperationException();
        }


        /// <summary>
        /// Determine if the HearingSystem/hearing aid can handle flight mode
        /// </summary>
        /// <param name="side">The hearing aid side when available</param>
        /// <param name="cancellationToken">A cancellation token for cancelling the operation or null</param>
        /// <returns>A task for awaiting the operation completion with The function's return value (true if flight mode is possible to handle)".</returns>
        public async ValueTask<bool> IsFlightModeSupported(Side side, CancellationToken cancellationToken)
        {
            // Advanced control protocol support alone is enough; the FAPI service list is never
            // read in that case.
            if (await _hearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                return true;

            if (!_hearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                Log.Message($"Does not support Flight Mode as it does not support FAPI.", _hearingSystem.ToString(side));
                return false;
            }

            // The contracts are materialised once so the three version checks below do not
            // enumerate the source again.
            var fapiServices = (await _hearingSystem.FapiServiceManager.GetFapiContractsAsync(side, cancellationToken)).ToArray();

            // Any major version above 5 qualifies whatever its minor, e.g. 6.0.
            if (fapiServices.Any(c => c.Id == WirelessServiceId && c.Version.Major > 5))
            {
                Log.Message("Supports Flight Mode. Wireless Major Version is higher than 5.");
                return true;
            }

            // Within major 5 only minor 2 and up qualify: 5.1 is rejected, 5.2 is accepted.
            if (fapiServices.Any(c => c.Id == WirelessServiceId && c.Version.Major == 5 && c.Version.Minor >= 2))
            {
                Log.Message("Supports Flight Mode. Wireless Version is higher or equal than 5.2.");
                return true;
            }

            // A separate accepted range for major version 2: 2.8 and higher qualify, but 3.x and
            // 4.x are still rejected.
            if (fapiServices.Any(c => c.Id == WirelessServiceId && c.Version.Major == 2 && c.Version.Minor >= 8))
            {
				Log.Message("Supports Flight Mode. Is D11 Wireless Version is higher or equal than 2.8.");
				return true;
            }

            // Reached for a wireless service below the accepted ranges, or with no contract for
            // service 38 at all.
            Log.Message($"Does not support Flight Mode as it does not support Wireless Service version 5.2 or higher.", _hearingSystem.ToString(side));
            return false;
        }
    }
}
