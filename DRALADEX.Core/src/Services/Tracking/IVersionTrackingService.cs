namespace DRALADEX.Core.Services.Tracking
{
    /// <summary>
    /// Version tracking service interface
    /// </summary>
    public interface IVersionTrackingService
    {
        /// <summary>
        /// Gets the current version.
        /// </summary>
        string CurrentVersion { get; }
    }
}
