namespace Foundation.Core.BusinessLayer.MetaInformation
{
    /// <summary>
    /// Holds the environment information the platform layer records at start.
    /// </summary>
    public interface IEnvironmentInfoProvider
    {
        EnvironmentInfo EnvironmentInformation { get; set; }
    }
}
