namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Counts app starts and asks the user now and then to rate the app in the store.
    /// </summary>
    public interface IRateTheAppManager
    {
        void Initialize();

        object ShowRateTheAppAlert(object screenReference);

        void LaunchStore(object screenReference);
    }
}
