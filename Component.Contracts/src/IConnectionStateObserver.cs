using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Told of every change of the hearing system's connection state.
    /// </summary>
    public interface IConnectionStateObserver
    {
        void ConnectionStateChanged(HearingSystemCommunicationState connectionState);
    }
}
