/*
 * Builds a two-part firmware version from the config file, preferring the left side's numbers.
 */
using System;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.Extensions
{
    public static class ConfigurationExtension
    {
        public static Version GetFirmwareVersionFromConfigFile(this RtConfigFile configFile)
        {
            // A zero on the left means no left value, so the right side's value is used; major and
            // minor are chosen separately, e.g. left 0.5 and right 3.2 give 3.5.
            int major = configFile.FirmwareMajorVersionLeft == 0 ? configFile.FirmwareMajorVersionRight : configFile.FirmwareMajorVersionLeft;
            int minor = configFile.FirmwareMinorVersionLeft == 0 ? configFile.FirmwareMinorVersionRight : configFile.FirmwareMinorVersionLeft;

            Version configFirmwareVersion = new Version(major, minor);
            return configFirmwareVersion;
        }
    }
}
