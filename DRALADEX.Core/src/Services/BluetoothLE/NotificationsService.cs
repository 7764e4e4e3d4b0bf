/*
 * Builds its own active-program and battery publishers and routes each call to them: each
 * subscribe or unsubscribe method goes to exactly one publisher, while start and stop go to both.
 * An observer subscribed only for battery status therefore gets BatteryStatusReceived calls but no
 * ActiveProgramInfoReceived calls. Because both publishers clear their observer sets on stop,
 * callers must subscribe again after StopNotificationsAsync to keep receiving events.
 */
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using BleWrapper.Core.Contracts;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Bundles the active-program and battery publishers behind one start/stop and subscribe API.
    /// </summary>
    public class NotificationsService : INotificationsService
    {
        /// <summary>
        /// Typed as the interface, so only start, stop, subscribe and unsubscribe are reachable
        /// from here.
        /// </summary>
        private readonly INotificationPublisher _activeInfoNotificationPublisher;
        private readonly INotificationPublisher _batteryStatusNotificationPublisher;

        public NotificationsService(IBleManager bleManager,
            IBleWrapper bleWrapper,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IFoundationConfigurationManager foundationConfigurationManager,
            IUserSettingPersistenceHandler userSettingPersistenceHandler,
            Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider bleHearingSystemProvider)
        {
            // Each service instance creates its own publishers, so observers subscribed here are
            // not shared with other instances.
            _activeInfoNotificationPublisher =
                new ActiveInfoPublisher(bleManager, selectedHearingSystemProvider, foundationConfigurationManager, userSettingPersistenceHandler, bleHearingSystemProvider);
            _batteryStatusNotificationPublisher =
                new BatteryStatusPublisher(bleWrapper, selectedHearingSystemProvider, foundationConfigurationManager);
        }

        /// <summary>
        /// The publisher ignores a null observer, so passing null here does nothing.
        /// </summary>
        public void SubscribeActiveProgramInfo(INotificationsObserver notificationObserver)
        {
            _activeInfoNotificationPublisher.SubscribeNotificationsObserver(notificationObserver);
        }

        public void UnSubscribeActiveProgramInfo(INotificationsObserver notificationObserver)
        {
            _activeInfoNotificationPublisher.UnSubscribeNotificationsObserver(notificationObserver);
        }

        public void SubscribeBatteryStatusNotifications(INotificationsObserver notificationObserver)
        {
            _batteryStatusNotificationPublisher.SubscribeNotificationsObserver(notificationObserver);
        }

        public void UnSubscribeBatteryStatusNotifications(INotificationsObserver notificationObserver)
        {
            _batteryStatusNotificationPublisher.UnSubscribeNotificationsObserver(notificationObserver);
        }

        /// <summary>
        /// Both publishers start concurrently; WhenAll faults if either fails, after both have
        /// finished.
        /// </summary>
        public async Task StartNotificationsAsync()
        {
            // Both calls run before anything is awaited; the battery publisher returns an already
            // completed task, so only the active-program start can take time.
            var activeInfoTask = _activeInfoNotificationPublisher.StartNotificationsAsync();
            var batteryStatusTask = _batteryStatusNotificationPublisher.StartNotificationsAsync();
            await Task.WhenAll(activeInfoTask, batteryStatusTask);
        }

        public async Task StopNotificationsAsync()
        {
            // Both stops are started even if one fails; if the active-program stop throws, its
            // observer set stays filled, since its Clear follows the awaited manager stops, while
            // the battery set is still emptied.
            var activeInfoTask = _activeInfoNotificationPublisher.StopNotificationsAsync();
            var batteryStatusTask = _batteryStatusNotificationPublisher.StopNotificationsAsync();
            await Task.WhenAll(activeInfoTask, batteryStatusTask);
        }
    }
}
