/*
 * Holds the Fapi service UUID and its request and response characteristic UUIDs; both
 * characteristics share the C8F7 prefix and last four groups with the programming UUIDs.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    public static class FapiBluetoothServices
    {
        public const string TaltalinFapiService = "D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2";
        public const string FapiRequestCharacteristic = "C8F723DA-21B2-45B8-87F8-BD49A13EFF49";
        public const string FapiResponseCharacteristic = "C8F7690C-21B2-45B8-87F8-BD49A13EFF49";
    }
}
