/*
 * Holds a feature's status and notifies StatusChanged subscribers each time a derived class
 * assigns Status; subclasses implement Refresh to fetch new data.
 */
using System;
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.DeviceInteraction.Models
{
    public abstract class BaseHearingSystemFeature : IHearingSystemFeature
    {
        private FeatureStatus _status = FeatureStatus.NotInitialized;
        private EventHandler<FeatureStatusChangedEventArgs> _statusChangedHandler;

        public event EventHandler<FeatureStatusChangedEventArgs> StatusChanged
        {
            add
            {
                _statusChangedHandler += value;
      
                // A new subscriber is called once right away with the current status, so it does
                // not have to read Status separately; earlier subscribers are not notified by
                // this.
                value?.Invoke(this, new FeatureStatusChangedEventArgs
                {
                    Status = Status
                });
            }
            remove => _statusChangedHandler -= value;
        }
        public abstract Task Refresh();

        public FeatureStatus Status
        {
            get => _status;
            protected set
            {
                _status = value;
                OnStatusChanged(new FeatureStatusChangedEventArgs { Status = _status });
            }
        }

        protected void OnStatusChanged(FeatureStatusChangedEventArgs args)
        {
            _statusChangedHandler?.Invoke(this, args);
        }
    }
}
