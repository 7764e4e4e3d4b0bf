/*
 * Broadcasts remote-fitting start and completion to registered observers, kept in registration
 * order with no nulls or duplicates.
 */
using System.Collections.Generic;
using System.Linq;

namespace DRALADEX.Core.Services.RemoteFitting
{
    public class RemoteFittingNotifier : IRemoteFittingNotifier
    {
        private readonly IList<IRemoteFittingObserver> _observers;

        public RemoteFittingNotifier()
        {
            _observers = new List<IRemoteFittingObserver>();
        }

        public void StartRemoteFitting()
        {
            // Iterates over a snapshot, so an observer that adds or removes observers during the
            // callback does not break the loop.
            foreach (var observer in _observers.ToArray())
            {
                observer.OnRemoteFittingStarted();
            }
        }

        public void StopRemoteFitting()
        {
            foreach (var observer in _observers.ToArray())
            {
                observer.OnRemoteFittingCompleted();
            }
        }

        public void AddObserver(IRemoteFittingObserver observer)
        {
            // Ignoring duplicates means each observer is notified once per event.
            if (observer == null || _observers.Contains(observer))
            {
                return;
            }
            _observers.Add(observer);
        }

        public void RemoveObserver(IRemoteFittingObserver observer)
        {
            if (observer == null)
            {
                return;
            }
            // Removing an observer that was never added does nothing.
            _observers.Remove(observer);
        }
    }
}
