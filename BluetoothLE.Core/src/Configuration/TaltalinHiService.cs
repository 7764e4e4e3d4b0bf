/*
 * Holds the characteristic UUID strings for the Hi service, plus getters that choose between
 * per-version variants. Each getter reads HiInformation.FirmwareVersion when it is accessed. Ear,
 * HiId and PartnerHiId share one UUID for majors 5 and 6 and use a separate one for 7.
 * ActiveProgramInfo groups 6 with 7 instead. Getters that switch on the major version return an
 * empty string for majors outside 5 to 7. AdvancedControlCommand goes through
 * IsHigherFirwareVersion and falls back to the v60 UUID for any version that test rejects.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    using System;

    public static class TaltalinHiService
    {
        public const string EarV6 = "8B8246C8-0F0C-40BB-B422-3770FA72A864";
        public const string EarV7 = "D28617FE-0AD5-40C5-A04A-BC89051FF755";
        public const string HiIdV6 = "8B82F55D-0F0C-40BB-B422-3770FA72A864";
        public const string HiIdV7 = "5F35C43D-E0F4-4DA9-87E6-9719982CD25E";
        public const string PartnerHiIdV6 = "8B820369-0F0C-40BB-B422-3770FA72A864";
        public const string PartnerHiIdV7 = "353ECC73-4D2C-421B-AC1C-8DCB35CD4477";
        public const string ConfigurationCheck = "8B823656-0F0C-40BB-B422-3770FA72A864";
        public const string BasicControlCommand = "8B8276E8-0F0C-40BB-B422-3770FA72A864";
        public const string ObleVolume = "8B820C6D-0F0C-40BB-B422-3770FA72A864";
        public const string ActiveProgramInfoV6 = "C8F7FAC0-21B2-45B8-87F8-BD49A13EFF49";
        public const string ActiveProgramInfoV5 = "8B8225E0-0F0C-40BB-B422-3770FA72A864";
        public const string AdvancedControlCommandv60 = "C8F76C2C-21B2-45B8-87F8-BD49A13EFF49";
        public const string AdvancedControlCommandv61 = "C8F74FFB-21B2-45B8-87F8-BD49A13EFF49";
        public const string AudioIndicator = "C8F7EA2F-21B2-45B8-87F8-BD49A13EFF49";
        public const string ConfigurationFile = "C8F76C20-21B2-45B8-87F8-BD49A13EFF49";
        public const string Fb4HData = "C8F73C59-21B2-45B8-87F8-BD49A13EFF49";

        public static string Ear
        {
            get
            {
                // Stays empty for any major version outside 5 to 7, so the caller gets an empty
                // UUID rather than an exception.
                string returnValue = string.Empty;
                switch (HiInformation.FirmwareVersion.Major)
                {
                    case 6:
                    // Majors 6 and 5 fall through to the same case and share the V6 UUID.
                    case 5:
                        returnValue = EarV6;
                        break;

                    case 7:
                        returnValue = EarV7;
                        break;
                }

                return returnValue;
            }
        }

        public static string HiId
        {
            get
            {
                // Same mapping as Ear: 5 and 6 give V6, 7 gives V7, and anything else gives an
                // empty string.
                string returnValue = string.Empty;
                switch (HiInformation.FirmwareVersion.Major)
                {
                    case 6:
                    case 5:
                        returnValue = HiIdV6;
                        break;

                    case 7:
                        returnValue = HiIdV7;
                        break;
                }

                return returnValue;
            }
        }

        public static string PartnerHiId
        {
            get
            {
                // Same mapping as Ear and HiId.
                string returnValue = string.Empty;
                switch (HiInformation.FirmwareVersion.Major)
                {
                    case 6:
                    case 5:
                        returnValue = PartnerHiIdV6;
                        break;

                    case 7:
                        returnValue = PartnerHiIdV7;
                        break;
                }

                return returnValue;
            }
        }

        public static string ActiveProgramInfo
        {
            get
            {
                string returnValue = string.Empty;
                switch (HiInformation.FirmwareVersion.Major)
                {
                    // The grouping differs from Ear and HiId: only major 5 keeps its own UUID, and
                    // majors 6 and 7 share the V6 one.
                    case 5:
                        returnValue = ActiveProgramInfoV5;
                        break;
                    case 6:
                    case 7:
                        returnValue = ActiveProgramInfoV6;
                        break;
                }

                return returnValue;
            }
        }

        public static string AdvancedControlCommand
        {
            get
            {
                // Passes 1 as the lowest accepted minor version. So 6.1 and above, and every 7.x,
                // get v61. Version 6.0, all 5.x and any other major get v60.
                if (IsHigherFirwareVersion(HiInformation.FirmwareVersion, 1))
                {
                    return AdvancedControlCommandv61;
                }
                else
                {
                    return AdvancedControlCommandv60;
                }
            }
        }

        /// <summary>
        /// Returns true for major 6 when the minor version is at least the given value, and for
        /// major 7 at any minor version. Every other major returns false, including 5 and anything
        /// above 7. A null version throws NullReferenceException when Major is read.
        /// </summary>
        public static bool IsHigherFirwareVersion(Version firmwareVersion, int supportedLowerMinorVersion)
        {
            bool returnValue = false;

            int major = firmwareVersion.Major;
            int minor = firmwareVersion.Minor;

            // With supportedLowerMinorVersion 1: 6.0 gives false, 6.1 gives true, 7.0 gives true,
            // and 5.9 gives false. The minor >= 0 test on major 7 passes for any 7.x.
            if ((major == 6 && minor >= supportedLowerMinorVersion) || (major == 7 && minor >= 0))
            {
                returnValue = true;
            }

            return returnValue;
        }
    }
}
