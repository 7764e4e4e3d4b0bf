namespace DRALADEX.Core.Services.RateTheApp
{
    /// <summary>
    /// The service to provide the app update information such as whether the update is available.
    /// </summary>
    public interface IUpdateInfoService
    {
        /// <summary>
        /// Reports whether an app update is available; the result is delivered asynchronously.
        /// </summary>
        Task<bool> IsUpdateAvailable();
    }
}
