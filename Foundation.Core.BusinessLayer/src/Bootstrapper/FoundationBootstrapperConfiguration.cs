using Foundation.Core.BusinessLayer.Configuration;

namespace Foundation.Core.BusinessLayer.Bootstrapper
{
    /// <summary>
    /// What the platform layer tells the foundation at start.
    /// </summary>
    public class FoundationBootstrapperConfiguration
    {
        public EnumPlatform ApplicationPlatform { get; set; }

        public OperatingSystem OperatingSystem { get; set; }
    }
}
