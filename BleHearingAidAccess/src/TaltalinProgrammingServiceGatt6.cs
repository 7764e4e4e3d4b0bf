using System;
using System.Threading.Tasks;
using Logger.Contracts;
using Plugin.BLE.Abstractions.Contracts;

namespace BleHearingAidAccess
{
    /// <summary>
    /// Layout with a 112-byte package ceiling that lowers the connection interval in three steps.
    /// </summary>
    public class TaltalinProgrammingServiceGatt6:TaltalinProgrammingService
    {
        public static Guid DataTransmitCharacteristicsUuid = Guid.Parse("c8f72804-21b2-45b8-87f8-bd49a13eff49");
        public static Guid DataResponseCharacteristicsUuid = Guid.Parse("c8f72fef-21b2-45b8-87f8-bd49a13eff49");
        public static Guid ControlTransmitCharacteristicsUuid = Guid.Parse("c8f75466-21b2-45b8-87f8-bd49a13eff49");
        public static Guid ControlsResponseCharacteristUuid = Guid.Parse("c8f70447-21b2-45b8-87f8-bd49a13eff49");


        public TaltalinProgrammingServiceGatt6(IDevice device, ILogger logger) : base(device, logger)
        {
            BlePackageSize = 112;
        }

        /// <summary>
        /// Steps run from slow to fast. If any step is rejected, the rest are skipped and false is
        /// returned.
        /// </summary>
        protected override async Task<bool> ApplyHighPerformanceModeSettings()
        {
            // Wait 100ms before sending the first performance command
            await Task.Delay(100);

            // Set Min 16 (200/12,5) Max 24 (300/12,5) connection for fast connection
            bool success = await SendConnectionPerformanceSetting(16, 24, 0, 30);
            // The bytes appear to be in 1.25 ms units, so 16 and 24 mean 20 to 30 ms.
            if (!success) return false;

            // Wait 250ms before sending performance command in order to not have rejections (also Apple R10 was specified to have 250ms)
            await Task.Delay(250);

            success = await SendConnectionPerformanceSetting(8, 16, 0, 30);
            if (!success) return false;

            // Wait 250ms before sending performance command in order to not have rejections (also Apple R10 was specified to have 250ms)
            await Task.Delay(250);

            success = await SendConnectionPerformanceSetting(6, 10, 0, 30);
            if (!success) return false;

            return true;
        }

        protected override async Task InitCharacteristics()
        {
            DataResponse = await ProgrammingSvc.GetCharacteristicAsync(DataResponseCharacteristicsUuid);
            DataTransmit = await ProgrammingSvc.GetCharacteristicAsync(DataTransmitCharacteristicsUuid);

            ControlTransmit = await ProgrammingSvc.GetCharacteristicAsync(ControlTransmitCharacteristicsUuid);
            ControlResponse = await ProgrammingSvc.GetCharacteristicAsync(ControlsResponseCharacteristUuid);
        }
    }
}
