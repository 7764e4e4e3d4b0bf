/*
 * Extension setters that write a per-ear value on an RtConfigFile into its Left or Right field.
 * Every setter follows the same rule: Side.None leaves the file unchanged, Side.Left writes the
 * left field, and any other side writes the right field.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    public static class RtConfigFileExtns
    {
        public static void SetFirmwareMajorVersion(this RtConfigFile rtConfigFile, Side earSide, int val)
        {
            if (earSide == Side.None)
                return;

            // The else branch covers Side.Right and any other side that is neither None nor Left.
            if (earSide == Side.Left)
                rtConfigFile.FirmwareMajorVersionLeft = val;
            else
                rtConfigFile.FirmwareMajorVersionRight = val;
        }

        public static void SetFirmwareMinorVersion(this RtConfigFile rtConfigFile, Side earSide, int val)
        {
            if (earSide == Side.None)
                return;

            if (earSide == Side.Left)
                rtConfigFile.FirmwareMinorVersionLeft = val;
            else
                rtConfigFile.FirmwareMinorVersionRight = val;
        }
        public static void SetCheckSum(this RtConfigFile rtConfigFile, Side earSide, int val)
        {
            if (earSide == Side.None)
                return;

            // The checksum goes into the Crc fields exactly as given, with no calculation here.
            if (earSide == Side.Left)
                rtConfigFile.CrcLeft = val;
            else
                rtConfigFile.CrcRight = val;
        }
        public static void SetBatteryType(this RtConfigFile rtConfigFile, Side earSide, int val)
        {
            if (earSide == Side.None)
                return;

            if (earSide == Side.Left)
                rtConfigFile.BatteryTypeLeft = val;
            else
                rtConfigFile.BatteryTypeRight = val;
        }
        /// <summary>
        /// Even with Left in its name, this setter writes DeviceTypeRight when the side is not
        /// Left, just like the other setters.
        /// </summary>
        public static void SetDeviceTypeLeft(this RtConfigFile rtConfigFile, Side earSide, int val)
        {
            if (earSide == Side.None)
                return;

            if (earSide == Side.Left)
                rtConfigFile.DeviceTypeLeft = val;
            else
                rtConfigFile.DeviceTypeRight = val;
        }      
    }
}
