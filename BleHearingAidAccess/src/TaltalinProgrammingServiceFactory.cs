/*
 * Picks the programming-service variant for a hearing aid by probing which data-response
 * characteristic its programming service exposes. A null device, a missing programming service or
 * an unknown characteristic set all yield null instead of throwing, so callers must check the
 * result.
 */
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;
using Logger.Contracts;
using Plugin.BLE.Abstractions.Contracts;

namespace BleHearingAidAccess
{
    public class TaltalinProgrammingServiceFactory : ITaltalinProgrammingServiceFactory
    {
        private readonly IBluetoothLE _bluetoothLe;
        private readonly ILogger _logger;

        /// <summary>
        /// Create a instance of the factory
        /// </summary>
        public TaltalinProgrammingServiceFactory(IBluetoothLE bluetoothLe, ILogger logger)
        {
            _bluetoothLe = bluetoothLe;
            _logger = logger;
        }

        /// <inheritdoc />
        public async Task<ITaltalinProgrammingService> Create(IDevice hearingAid)
        {
            if (hearingAid == null)
            {
                _logger.Log(new LogMessage("hearingAid is null", LogMessageType.Error));
                return null;
            }

            var programmingSvc = await hearingAid.GetServiceAsync(TaltalinProgrammingService.TaltalinProgrammingServiceGuid);
            if (programmingSvc == null)
            {
                _logger.Log(new LogMessage("programmingSvc is null", LogMessageType.Error));
                return null;
            }

            // The Gatt7 characteristic is checked first, so a device exposing both UUIDs gets the
            // Gatt7 implementation. Each probe is a separate lookup on the same service.
            bool isGatt7 = await programmingSvc.GetCharacteristicAsync(
                TaltalinProgrammingServiceGatt7
                    .DataResponseCharacteristicsUuid)
                                != null;
            if (isGatt7)
            {
                return new TaltalinProgrammingServiceGatt7(hearingAid, _logger);
            }

            bool isGatt6 = await programmingSvc.GetCharacteristicAsync(
                               TaltalinProgrammingServiceGatt6
                                   .DataResponseCharacteristicsUuid)
                           != null;
            if (isGatt6)
            {
                return new TaltalinProgrammingServiceGatt6(hearingAid, _logger);
            }

            return null;
        }
    }
}
