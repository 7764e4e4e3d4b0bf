using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ObleVolumeInformation;
using DRALADEX.Core.Services.PairingManager;
using Xamarin.Forms.Internals;

namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Relays hearing-aid volume notifications from the master device to the subscribed observers.
    /// </summary>
    public class ObleNotificationPublisher : INotificationPublisher
    {
        readonly IBleManager _bleManager;
        readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        readonly HashSet<INotificationsObserver> _obleNotificationObserverSet;

        ObleVolumeManager _masterHiObleVolumeManager;

        public ObleNotificationPublisher(IBleManager bleManager, ISelectedHearingSystemProvider selectedHearingSystemProvider)
        {
            _bleManager = bleManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _obleNotificationObserverSet = new HashSet<INotificationsObserver>();
        }

        void OnObleVolumeReceived(object sender, ObleVolumeInformation obleVolumeInformation)
        {
            NotifyObservers(obleVolumeInformation);
        }

        void AddObserver(INotificationsObserver obleVolumeNotificationsObserver)
        {
            _obleNotificationObserverSet.Add(obleVolumeNotificationsObserver);
        }

        void RemoveObserver(INotificationsObserver obleVolumeNotificationsObserver)
        {
            _obleNotificationObserverSet.Remove(obleVolumeNotificationsObserver);
        }

        void NotifyObservers(ObleVolumeInformation obleVolumeInformation)
        {
            // Iterates a copy, so an observer may subscribe or unsubscribe from inside its
            // callback without breaking the enumeration.
            _obleNotificationObserverSet.ToList().ForEach(o => o.ObleVolumeReceived(obleVolumeInformation));
        }

        public async Task StartNotificationsAsync()
        {
            // With no master hearing aid selected, nothing starts and StopNotificationsAsync has
            // nothing to stop.
            var selectedMasterHiObleManager = _selectedHearingSystemProvider.Master;
            if (selectedMasterHiObleManager == null)
            {
                return;
            }

            _masterHiObleVolumeManager = _bleManager.GetObleVolumeManager(selectedMasterHiObleManager);
            // The characteristic is read once before notifications start, presumably to prime the
            // current value. Its result is discarded.
            await selectedMasterHiObleManager.Read(Characteristics.ObleVolume);
            // Calling this again without a stop replaces the stored manager reference. The earlier
            // subscription is then never stopped here.
            await _masterHiObleVolumeManager.StartNotifications(OnObleVolumeReceived);
        }

        public async Task StopNotificationsAsync()
        {
            if (_masterHiObleVolumeManager != null)
            {
                await _masterHiObleVolumeManager.StopNotifications();
                _masterHiObleVolumeManager = null;
            }
            // Stopping also drops every observer. They have to subscribe again after a restart.
            _obleNotificationObserverSet.Clear();
        }

        public void SubscribeNotificationsObserver(INotificationsObserver notificationsObserver)
        {
            // Null observers are ignored. The set also ignores duplicates, so each observer is
            // notified once.
            if (notificationsObserver == null)
            {
                return;
            }

            AddObserver(notificationsObserver);
        }

        public void UnSubscribeNotificationsObserver(INotificationsObserver notificationsObserver)
        {
            if (notificationsObserver == null)
            {
                return;
            }

            RemoveObserver(notificationsObserver);
        }
    }
}
