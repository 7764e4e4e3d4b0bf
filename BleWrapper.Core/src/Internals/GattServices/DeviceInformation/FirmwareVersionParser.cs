/*
 * Splits a slash-separated version string: "1.2.3/4.5" gives firmware 1.2.3 and rule set 4.5.
 * Without a slash the rule set is null, and a part that Version cannot parse makes it throw.
 */
using System;

namespace BleWrapper.Core.Internals.GattServices.DeviceInformation
{
    internal static class FirmwareVersionParser
    {
        public static Version GetFirmwareVersion(string versionString)
        {
            return new Version(versionString.Split('/')[0]);
        }

        public static Version GetRuleSetVersion(string versionString)
        {
            var allParts = versionString.Split('/');

            if(allParts.Length >= 2)
            {
                return new Version(allParts[1]);
            }

            return null;
        }
    }
}
