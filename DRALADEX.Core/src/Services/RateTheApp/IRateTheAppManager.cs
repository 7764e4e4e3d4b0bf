namespace DRALADEX.Core.Services.RateTheApp
{
    /// <summary>
    /// Interface class for RateTheAppManager
    /// </summary>
    public interface IRateTheAppManager
    {
        /// <summary>
        /// Launchs the store.
        /// </summary>
        /// <returns>Task</returns>
        Task LaunchStore();
    }
}
