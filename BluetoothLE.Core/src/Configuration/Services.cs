/*
 * Holds service UUID strings: fixed constants for services that do not change, plus two getters
 * that pick a Hi service UUID. The getters choose from HiInformation.FirmwareVersion, which they
 * read on every access. A caller that stores a returned UUID will not see a later change to the
 * firmware version. For any major version other than 5, 6 or 7, both getters return an empty
 * string.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    public static class Services
    {
        /// <summary>
        /// Const strings are copied into the compiled callers as literals, so changing one means
        /// rebuilding the assemblies that use it.
        /// </summary>
        public const string TaltalinBonding = "0A23AE62-C4C2-43D1-87B1-E8C83839A063";
        public const string Mfi = "7D74F4BD-C74A-4431-862C-CCE884371592";
        public const string MfiAuthentication = "8341F2B4-C013-4F04-8197-C4CDB42E26DC";
        public const string TaltalinTerminalIo = "8B82105D-0F0C-40BB-B422-3770FA72A864";
        public const string DeviceInformation = "0000180A-0000-1000-8000-00805F9B34FB";
        public const string BatteryService = "0000180F-0000-1000-8000-00805F9B34FB";
        public const string TaltalinProgrammingService = "C8F7A831-21B2-45B8-87F8-BD49A13EFF49";

        public static string TaltalinHi
        {
            get
            {
                // Stays empty for any major version with no case below. The caller then gets an
                // empty UUID instead of an exception.
                string returnValue = string.Empty;
                switch (HiInformation.FirmwareVersion.Major)
                {
                    case 7:
                        // Here major 7 always maps to the SB V7 UUID. SBTaltalinHi instead splits
                        // major 7 by minor version.
                        returnValue = HiInformation.SBTaltalinHiServiceV7;
                        break;
                    case 6:
                        returnValue = HiInformation.TaltalinHiServiceV6;
                        break;
                    case 5:
                        returnValue = HiInformation.TaltalinHiServiceV5;
                        break;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Like TaltalinHi, but for major 7 picks by minor version: 35 and above gives V7_1, below
        /// gives V7_2.
        /// </summary>
        public static string SBTaltalinHi
        {
            get
            {
                string returnValue = string.Empty;
                switch (HiInformation.FirmwareVersion.Major)
                {
                    case 7:
                        // The boundary is inclusive: 7.35 already gets V7_1, while 7.34 and 7.0
                        // get V7_2.
                        if (HiInformation.FirmwareVersion.Minor >= 35)
                        {
                            returnValue = HiInformation.TaltalinHiServiceV7_1;
                        }
                        else
                        {
                            returnValue = HiInformation.TaltalinHiServiceV7_2;
                        }
                        
                        break;
                    case 6:
                        // Majors 6 and 5 resolve exactly as they do in TaltalinHi, so the two
                        // getters differ only for major 7.
                        returnValue = HiInformation.TaltalinHiServiceV6;
                        break;
                    case 5:
                        returnValue = HiInformation.TaltalinHiServiceV5;
                        break;
                }

                return returnValue;
            }
        }
    }
}
