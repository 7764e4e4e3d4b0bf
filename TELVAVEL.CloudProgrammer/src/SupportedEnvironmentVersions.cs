using System;

namespace TELVAVEL.CloudProgrammer
{
    /// <summary>
    //  Specific value maintained by back-end
    /// </summary>
    internal static class SupportedEnvironmentVersions
    {
        /// <summary>
        /// These values must match what the back end expects.
        /// </summary>
        public static int BackendDtoVersion { get; } = 1;
        public static Version OperatingSystemVersion { get; } = new Version(5, 0);
    }
}
