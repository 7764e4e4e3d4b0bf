namespace Component.Contracts
{
    /// <summary>
    /// Passes connection state changes of the hearing system to the registered observers.
    /// </summary>
    public interface IBleConnectionService
    {
        void RegisterConnectionObserver(IConnectionStateObserver connectionStateObserver);

        void UnRegisterConnectionObserver(IConnectionStateObserver connectionStateObserver);
    }
}
