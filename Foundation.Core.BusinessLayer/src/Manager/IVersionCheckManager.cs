namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Asks the backend whether the running app version is still supported.
    /// </summary>
    public interface IVersionCheckManager
    {
        void GetAppVersionStatus();
    }
}
