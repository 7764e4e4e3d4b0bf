/*
 * Extension methods that write a firmware version into the Left or Right field of an RtConfigFile,
 * chosen by a Side value.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    public static class RtConfigFileExtensions
    {
        /// <summary>
        /// A Side other than Left or Right matches no case and leaves the record unchanged;
        /// SetFirmwareMinorVersion follows the same rule.
        /// </summary>
        public static void SetFirmwareMajorVersion(this RtConfigFile rtConfigFile, Side earSide, int val)
        {
            switch (earSide)
            {
                case Side.Left:
                    rtConfigFile.FirmwareMajorVersionLeft = val;
                    break;
                case Side.Right:
                    rtConfigFile.FirmwareMajorVersionRight = val;
                    break;
            }
        }

        public static void SetFirmwareMinorVersion(this RtConfigFile rtConfigFile, Side earSide, int val)
        {
            switch (earSide)
            {
                case Side.Left:
                    rtConfigFile.FirmwareMinorVersionLeft = val;
                    break;
                case Side.Right:
                    rtConfigFile.FirmwareMinorVersionRight = val;
                    break;
            }
        }
    }
}
