/*
 * Turns battery-level events from the selected hearing system's battery manager into BatteryStatus
 * snapshots and hands them to subscribed observers. StartNotificationsAsync attaches
 * OnBatteryStatusReceived to the manager's BatteryLevelChanged event. Each event is converted,
 * logged and passed to NotifyObservers, which reads the current app mode from the configuration
 * manager before calling each observer's BatteryStatusReceived. Observers live in a HashSet, so
 * subscribing the same instance twice still yields one callback per event. StopNotificationsAsync
 * detaches the handler and empties that set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Immutable snapshot of one ear's battery level.
    /// </summary>
    public class BatteryStatus
    {
        public int BatteryLevelInPercentage { get; }
        public Foundation.Core.BusinessLayer.DataStructures.Configuration.Side Side { get; }

        public BatteryStatus(int batteryLevelInPercentage, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side)
        {
            BatteryLevelInPercentage = batteryLevelInPercentage;
            Side = side;
        }

        /// <summary>
        /// Copies LevelInPercent and Side straight from the event args without clamping, so a
        /// reported 85 becomes BatteryLevelInPercentage 85 for the same side.
        /// </summary>
        public static BatteryStatus FromBatteryLevelEventArgs(BatteryLevelChangedArgs batteryLevelEventArgs)
        {
            return new BatteryStatus(batteryLevelEventArgs.LevelInPercent, batteryLevelEventArgs.Side);
        }
    }

    /// <summary>
    /// Holds no battery state between events; each reading is forwarded as it arrives and nothing
    /// is persisted, unlike the active-program publisher.
    /// </summary>
    public class BatteryStatusPublisher : INotificationPublisher
    {
        private readonly IBleWrapper _bleWrapper;
        private readonly HashSet<INotificationsObserver> _batteryStatusNotificationObserverSet;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        /// <summary>
        /// Read through the currently selected hearing system on every access, so Start and Stop
        /// may reach different managers if the selection changes in between.
        /// </summary>
        private IBleBatteryManager SystemBatteryManager => _bleWrapper.SelectedHearingSystem.BatteryManager;
        /// <summary>
        /// These three tags prefix the log lines for each received reading, each mode check and
        /// each delivery to observers, so one event in RF mode writes three lines and in any other
        /// mode two.
        /// </summary>
        private readonly string BatteryStatusLogTag = "DRALADEX Battery Status";
        private readonly string AppModeLogTag = "DRALADEX App Mode";
        private readonly string BatteryObserverInvokedLogTag = "DRALADEX Invoke Battery Observers";

        public BatteryStatusPublisher(IBleWrapper bleWrapper,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IFoundationConfigurationManager foundationConfigurationManager)
        {
            _bleWrapper = bleWrapper;
            _foundationConfigurationManager = foundationConfigurationManager;
            _batteryStatusNotificationObserverSet = new HashSet<INotificationsObserver>();
        }

        /// <summary>
        /// Observers are called synchronously on whatever thread raises BatteryLevelChanged, before
        /// this handler returns.
        /// </summary>
        private void OnBatteryStatusReceived(object sender, BatteryLevelChangedArgs batteryLevelEventArgs)
        {
            var viewBatteryStatus = BatteryStatus.FromBatteryLevelEventArgs(batteryLevelEventArgs);
            Log.Message($"{BatteryStatusLogTag} : {viewBatteryStatus.BatteryLevelInPercentage} % for {viewBatteryStatus.Side.ToString()} HI");
            NotifyObservers(viewBatteryStatus);
        }

        private void AddObserver(INotificationsObserver activeInfoNotificationObserver)
        {
            _batteryStatusNotificationObserverSet.Add(activeInfoNotificationObserver);
        }

        private void RemoveObserver(INotificationsObserver activeInfoNotificationObserver)
        {
            _batteryStatusNotificationObserverSet.Remove(activeInfoNotificationObserver);
        }

        /// <summary>
        /// As with active program info, observers are reached only in RF mode; the reading is
        /// logged either way.
        /// </summary>
        private void NotifyObservers(BatteryStatus batteryStatus)
        {
            Log.Message(AppModeLogTag + " : " + _foundationConfigurationManager.AppMode.ToString());
            if (AppMode.RfMode == _foundationConfigurationManager.AppMode)
            {
                Log.Message($"{BatteryObserverInvokedLogTag} : {batteryStatus.BatteryLevelInPercentage} % for {batteryStatus.Side.ToString()} HI");
                // ToList takes a snapshot, so an observer that subscribes or unsubscribes from
                // inside BatteryStatusReceived does not change the set during enumeration, which
                // would make the HashSet enumerator throw.
                _batteryStatusNotificationObserverSet.ToList().ForEach(o =>
                    o.BatteryStatusReceived(batteryStatus));
            }
        }

        /// <summary>
        /// With no battery manager, nothing is subscribed and the task still completes
        /// successfully.
        /// </summary>
        public Task StartNotificationsAsync()
        {
            if (SystemBatteryManager is not null)
            {
                // Calling Start twice without Stop attaches the handler twice, so each reading
                // would then be logged and delivered twice.
                SystemBatteryManager.BatteryLevelChanged += OnBatteryStatusReceived;
            }
            return Task.CompletedTask;
        }

        public Task StopNotificationsAsync()
        {
            if (SystemBatteryManager is not null)
            {
                // Detaching a handler that was never attached does nothing, so Stop before Start
                // only clears the observers.
                SystemBatteryManager.BatteryLevelChanged -= OnBatteryStatusReceived;
            }
            // Observers are dropped on stop and must resubscribe.
            _batteryStatusNotificationObserverSet.Clear();
            return Task.CompletedTask;
        }

        public void SubscribeNotificationsObserver(INotificationsObserver notificationsObserver)
        {
            if (notificationsObserver is null)
            {
                return;
            }
            AddObserver(notificationsObserver);
        }

        public void UnSubscribeNotificationsObserver(INotificationsObserver notificationsObserver)
        {
            if (notificationsObserver is null)
            {
                return;
            }
            RemoveObserver(notificationsObserver);
        }
    }
}
