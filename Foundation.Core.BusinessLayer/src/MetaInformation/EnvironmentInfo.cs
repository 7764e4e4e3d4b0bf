using System;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace Foundation.Core.BusinessLayer.MetaInformation
{
    /// <summary>
    /// The operating system the app runs on and its version.
    /// </summary>
    public class EnvironmentInfo
    {
        public OperatingSystem OperationSystem { get; set; }

        public Version Version { get; set; }
    }
}
