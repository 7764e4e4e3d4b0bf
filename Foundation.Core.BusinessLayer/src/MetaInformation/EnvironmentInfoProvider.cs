namespace Foundation.Core.BusinessLayer.MetaInformation
{
    /// <summary>
    /// Keeps the environment information set by the platform layer; empty until then.
    /// </summary>
    public class EnvironmentInfoProvider : IEnvironmentInfoProvider
    {
        public EnvironmentInfo EnvironmentInformation { get; set; } = new EnvironmentInfo();
    }
}
