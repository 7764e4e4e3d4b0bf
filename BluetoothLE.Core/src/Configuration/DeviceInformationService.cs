/*
 * Holds standard Bluetooth characteristic UUIDs as strings, each a 16-bit assigned number such as
 * 0x2A29 placed in the base UUID 0000xxxx-0000-1000-8000-00805F9B34FB.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    public static class DeviceInformationService
    {
        /// <summary>
        /// Guid.Parse accepts this hyphenated form where a Guid value is needed.
        /// </summary>
        public const string DeviceNameString = "00002A00-0000-1000-8000-00805F9B34FB";
        public const string ManufacturerNameString = "00002A29-0000-1000-8000-00805F9B34FB";
        public const string ModelNumberString = "00002A24-0000-1000-8000-00805F9B34FB";
        public const string HardwareRevisionString = "00002A27-0000-1000-8000-00805F9B34FB";
        public const string FirmwareRevisionString = "00002A26-0000-1000-8000-00805F9B34FB";
        public const string SoftwareRevisionString = "00002A28-0000-1000-8000-00805F9B34FB";
        public const string SerialNumberString = "00002A25-0000-1000-8000-00805F9B34FB";
    }
}
