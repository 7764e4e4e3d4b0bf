/*
 * Constants: backend DTO version 1 and operating system version 5.0.
 */
using System;

namespace CloudProgrammer
{
    static class SupportedEnvironmentVersions
    {
        public static int BackendDtoVersion { get; } = 1;
        public static Version OperatingSystemVersion { get; } = new Version(5, 0);
    }
}
