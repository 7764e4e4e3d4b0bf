/*
 * Subject side of remote fitting: start and stop signals, plus adding and removing
 * IRemoteFittingObserver instances.
 */
namespace DRALADEX.Core.Services.RemoteFitting
{
    public interface IRemoteFittingNotifier
    {
        void StartRemoteFitting();
        void StopRemoteFitting();
        void AddObserver(IRemoteFittingObserver observer);
        void RemoveObserver(IRemoteFittingObserver observer);
    }
}
