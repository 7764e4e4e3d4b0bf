/*
 * Turns streaming-volume events from the selected hearing system's streaming manager into
 * ObleVolumeInformation values and hands each one to every subscribed observer.
 * StartNotificationsAsync attaches OnObleVolumeReceived to that manager. StopNotificationsAsync
 * detaches it and drops all observers, so observers that subscribed before a stop must subscribe
 * again afterwards. The observer set is the state shared between the subscribe calls and event
 * delivery.
 */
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
    public class ObleNotificationPublisher : INotificationPublisher
    {
        readonly IBleManager _bleManager;
        readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        /// <summary>
        /// Because this is a set, subscribing the same observer twice leaves one entry, so that
        /// observer gets one callback per event.
        /// </summary>
        readonly HashSet<INotificationsObserver> _obleNotificationObserverSet;

        /// <summary>
        /// Kept between start and stop so the handler can be detached from the same manager it was
        /// attached to; it is null while notifications are stopped.
        /// </summary>
        BleWrapper.Core.Contracts.IBleStreamingManager _streamingManager;

        public ObleNotificationPublisher(IBleManager bleManager, ISelectedHearingSystemProvider selectedHearingSystemProvider)
        {
            _bleManager = bleManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _obleNotificationObserverSet = new HashSet<INotificationsObserver>();
        }

        void OnObleVolumeReceived(object sender, BleWrapper.Core.Models.StreamingVolumeChangedArgs args)
        {
            // Position 0 is mute; positions 1..19 are the volume levels 0..18.
            var position = args.StreamingVolume.Position;
            // For example, position 5 gives level 4 with mute off, and position 0 gives level 0
            // with mute on.
            NotifyObservers(new ObleVolumeInformation((ObleVolumeInformation.VolumeLevel)(position == 0 ? 0 : position - 1), position == 0));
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
            // The loop runs over a copy of the set, so an observer that unsubscribes inside its
            // callback does not disturb it.
            _obleNotificationObserverSet.ToList().ForEach(o => o.ObleVolumeReceived(obleVolumeInformation));
        }

        public async Task StartNotificationsAsync()
        {
            var selectedMasterHiObleManager = _selectedHearingSystemProvider.Master;
            // Without a master device no handler is attached, and the task simply completes.
            if (selectedMasterHiObleManager == null)
            {
                return;
            }

            // The streaming manager of the selected system reports the volume of every aid; it
            // subscribes to the aids itself while an OBLE stream runs. Calling this again without a
            // stop replaces the stored manager reference; the earlier subscription then stays.
            _streamingManager = _selectedHearingSystemProvider.SelectedHearingSystem.StreamingManager;
            _streamingManager.StreamingVolumeChanged += OnObleVolumeReceived;
            // Nothing here is asynchronous; this await only lets the method keep its async Task
            // signature.
            await Task.CompletedTask;
        }

        public async Task StopNotificationsAsync()
        {
            if (_streamingManager != null)
            {
                _streamingManager.StreamingVolumeChanged -= OnObleVolumeReceived;
                _streamingManager = null;
            }
            await Task.CompletedTask;
            // The observers are cleared even when no manager was attached.
            _obleNotificationObserverSet.Clear();
        }

        public void SubscribeNotificationsObserver(INotificationsObserver notificationsObserver)
        {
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
