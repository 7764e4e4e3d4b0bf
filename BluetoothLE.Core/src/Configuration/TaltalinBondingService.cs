/*
 * Holds four custom 128-bit UUID strings for bonded-device info access, bonded-device info,
 * pairing state and device type input.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    public static class TaltalinBondingService
    {
        public const string BondedDeviceInfoAccessCommand = "6EFAB52E-3002-4764-9430-016CEF4DFC87";
        public const string BondedDeviceInfo = "34DFC7CB-5252-430B-BA6D-DF2FE87914E7";
        public const string PairingState = "EBEE6F69-70B6-4BB9-B13B-9BA84953C233";
        public const string DeviceTypeInput = "62DCC92F-59C2-4228-9A11-C85F18773530";
    }
}
