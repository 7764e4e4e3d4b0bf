/*
 * Gives the base programming service a concrete GATT layout. It names four characteristic UUIDs on
 * the programming service and sets a 155-byte package ceiling. High performance settings are
 * applied with one priority command. The base Init fetches ProgrammingSvc before calling
 * InitCharacteristics.
 */
using System;
using System.Threading.Tasks;
using Logger.Contracts;
using Plugin.BLE.Abstractions.Contracts;

namespace BleHearingAidAccess
{
    /// <summary>
    /// Layout with a 155-byte package ceiling that sets performance with a single priority command.
    /// </summary>
    public class TaltalinProgrammingServiceGatt7:TaltalinProgrammingService
    {
        public static Guid DataTransmitCharacteristicsUuid = Guid.Parse("c8f7a8e4-21b2-45b8-87f8-bd49a13eff49");

        public static Guid DataResponseCharacteristicsUuid = Guid.Parse("c8f7a68a-21b2-45b8-87f8-bd49a13eff49");

        public static Guid ControlTransmitCharacteristicsUuid = Guid.Parse("c8f79c9a-21b2-45b8-87f8-bd49a13eff49");
        
        public static Guid ControlsResponseCharacteristUuid = Guid.Parse("c8f73dc3-21b2-45b8-87f8-bd49a13eff49");
        
        public TaltalinProgrammingServiceGatt7(IDevice device, ILogger logger) : base(device, logger)
        {
            // Ceiling that the base package-size setter can only shrink later; the 158-byte MTU
            // request minus the 3-byte header also gives 155.
            BlePackageSize = 155;
        }
        
        protected override async Task<bool> ApplyHighPerformanceModeSettings()
        {
            // On success, the base reads the package size from this command's response.
            return await SendControlCommand(ControlCommand.ConnectionPriority, new byte[]{0});
        }

        /// <summary>
        /// The base subscribes to ControlResponse and DataResponse right after this returns.
        /// </summary>
        protected override async Task InitCharacteristics()
        {
            DataResponse = await ProgrammingSvc.GetCharacteristicAsync(DataResponseCharacteristicsUuid);
            DataTransmit = await ProgrammingSvc.GetCharacteristicAsync(DataTransmitCharacteristicsUuid);

            ControlTransmit = await ProgrammingSvc.GetCharacteristicAsync(ControlTransmitCharacteristicsUuid);
            ControlResponse = await ProgrammingSvc.GetCharacteristicAsync(ControlsResponseCharacteristUuid);
        }
    }
}
