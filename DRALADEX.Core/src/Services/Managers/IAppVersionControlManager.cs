namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Interface class for AppVersionControlManager
    /// </summary>
    public interface IAppVersionControlManager
    {
        /// <summary>
        /// Performs the version check.
        /// </summary>
        /// <returns>Task</returns>
        Task PerformVersionCheck();
    }
}
