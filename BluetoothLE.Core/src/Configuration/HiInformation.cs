/*
 * Holds the firmware version and the Hi service UUID strings. The getters in Services and
 * TaltalinHiService read the version on each access and use it to choose among these UUIDs.
 */
namespace BluetoothLE.Core.BusinessLayer.Configuration
{
    using System;

    /// <summary>
    /// The false argument makes each use compile with a warning, not an error.
    /// </summary>
    [Obsolete("Not used any more", false)]
    public static class HiInformation
    {
        /// <summary>
        /// This is a mutable static field with no lock. Assigning a new Version changes what every
        /// version-dependent getter returns on its next read.
        /// </summary>
        public static Version FirmwareVersion = new Version(5, 0);
        public static string TaltalinHiServiceV5 = "8B821572-0F0C-40BB-B422-3770FA72A864";
        public static string TaltalinHiServiceV6 = "C8F7D5AD-21B2-45B8-87F8-BD49A13EFF49";
        public static string SBTaltalinHiServiceV7 = "56772EAF-2153-4F74-ACF3-4368D99FBF5A";
        public static string TaltalinHiServiceV7_1 = "62F7E35B-7763-4200-8688-F50EC96816EF";
        public static string TaltalinHiServiceV7_2 = "C8F777D0-21B2-45B8-87F8-BD49A13EFF49";
    }
}
