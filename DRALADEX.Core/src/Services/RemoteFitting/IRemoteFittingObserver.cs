/*
 * Receives notice when a remote fitting session starts and when it completes.
 */
namespace DRALADEX.Core.Services.RemoteFitting
{
    public interface IRemoteFittingObserver
    {
        void OnRemoteFittingStarted();
        void OnRemoteFittingCompleted();
    }
}
