/*
 * Turns each hearing aid's active program information into a dictionary of operation time per ear
 * side. Callers read it on demand through GetOperationTime, or register callbacks that receive a
 * new dictionary whenever the notifications service reports active program information.
 * Registering a callback subscribes this instance to those notifications, and removing the last
 * callback unsubscribes it. Battery status notifications are accepted but ignored.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.PairingManager;

namespace DRALADEX.Core.Services.WearingTime.HIOperationTime
{
    public class HIActiveProgramInfoOperationTime : IHIOperationTime, INotificationsObserver
    {
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly INotificationsService _notificationsService;
        /// <summary>
        /// Callbacks are invoked in the order they were added.
        /// </summary>
        private readonly List<Action<ConcurrentDictionary<EarSide, int>>> _updateCallbackList;

        public HIActiveProgramInfoOperationTime(ISelectedHearingSystemProvider selectedHearingSystemProvider, INotificationsService notificationsService)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _notificationsService = notificationsService;
            _updateCallbackList = new List<Action<ConcurrentDictionary<EarSide, int>>>();
        }

        /// <summary>
        /// Returns an already completed task built from the Left and Right devices the provider
        /// currently holds; a side whose device is null is left out of the result.
        /// </summary>
        public Task<ConcurrentDictionary<EarSide, int>> GetOperationTime()
        {
            var ActiveInfos = new ActiveInfos();
            ActiveInfos.Left = _selectedHearingSystemProvider.Left?.ActiveProgramInformation;
            ActiveInfos.Right = _selectedHearingSystemProvider.Right?.ActiveProgramInformation;

            return Task.FromResult(GetOperationTimeDictionary(ActiveInfos));
        }

        public void AddObserver(Action<ConcurrentDictionary<EarSide, int>> updateCallback)
        {
            // The same delegate is registered only once, so it is never called twice per update.
            if (!_updateCallbackList.Contains(updateCallback))
            {
                // The subscribe call below runs on every AddObserver call, including when the
                // delegate was already registered.
                _updateCallbackList.Add(updateCallback);
            }

            // The aids' active program information reaches this class only while it is subscribed.
            _notificationsService.SubscribeActiveProgramInfo(this);
        }

        public void RemoveObserver(Action<ConcurrentDictionary<EarSide, int>> updateCallback)
        {
            _updateCallbackList.Remove(updateCallback);
            // This also unsubscribes when the removed delegate was never registered and the list
            // is empty.
            if (_updateCallbackList.Count == 0)
            {
                _notificationsService.UnSubscribeActiveProgramInfo(this);
            }
        }

        /// <summary>
        /// A side is added only when its operation time has a value, so the result may hold one
        /// side, both, or be empty.
        /// </summary>
        private ConcurrentDictionary<EarSide, int> GetOperationTimeDictionary(ActiveInfos activeProgramInfo)
        {
            var activeOperationTime = new ConcurrentDictionary<EarSide, int>();

            int operationTimeValue;
            if(activeProgramInfo.Right?.OperationTime?.OperationTimeValue != null)
            {
                operationTimeValue = activeProgramInfo.Right.OperationTime.OperationTimeValue;
                activeOperationTime.TryAdd(EarSide.Right, operationTimeValue);
            }

            if(activeProgramInfo.Left?.OperationTime?.OperationTimeValue != null)
            {
                operationTimeValue = activeProgramInfo.Left.OperationTime.OperationTimeValue;
                activeOperationTime.TryAdd(EarSide.Left, operationTimeValue);
            }

            return activeOperationTime;
        }

        public void ActiveProgramInfoReceived(ActiveInfos activeInfos)
        {
            // If only the right aid reports an operation time of 5, for example, observers receive
            // a dictionary holding just Right mapped to 5.
            ConcurrentDictionary<EarSide, int> updatedActiveOperationTime = GetOperationTimeDictionary(activeInfos);

            // Callbacks run synchronously on the thread that delivered the notification, and every
            // one receives the same dictionary instance.
            foreach (Action<ConcurrentDictionary<EarSide, int>> updateCallback in _updateCallbackList)
            {
                updateCallback?.Invoke(updatedActiveOperationTime);
            }
        }

        /// <summary>
        /// Battery status plays no part in operation time, so this notification is ignored.
        /// </summary>
        public void BatteryStatusReceived(BatteryStatus batteryStatus){}
    }
}
