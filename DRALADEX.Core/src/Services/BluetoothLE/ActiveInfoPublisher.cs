/*
 * Forwards active-program notifications from the left and right hearing aids to registered
 * observers, and saves user settings for the side that reported. StartNotificationsAsync gets a
 * per-side manager from the BLE manager for each selected aid and hands it the matching side
 * handler. Each handler wraps the received data in an ActiveInfos with only that side filled and
 * passes it to NotifyObservers, which delivers only while the app mode is RF.
 * StopNotificationsAsync stops and drops both managers and empties the observer set, so observers
 * must subscribe again after a restart.
 */
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.ADB2CAuthorization;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public class ActiveInfoPublisher : INotificationPublisher
    {
        private readonly IBleManager _bleManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        /// <summary>
        /// Because this is a HashSet, adding the same observer twice keeps one entry, and removing
        /// an absent one does nothing.
        /// </summary>
        private readonly HashSet<INotificationsObserver> _activeInfoNotificationObserverSet;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IUserSettingPersistenceHandler _userSettingPersistenceHandler;
        private readonly Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider _bleHearingSystemProvider;

        /// <summary>
        /// Null until StartNotificationsAsync finds a selected aid for that side, and reset to null
        /// by StopNotificationsAsync; the null check there relies on this.
        /// </summary>
        private ActiveProgramInformationManager _leftActiveProgramInformationManager;
        private ActiveProgramInformationManager _rightActiveProgramInformationManager;

        public ActiveInfoPublisher(IBleManager bleManager,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IFoundationConfigurationManager foundationConfigurationManager,
            IUserSettingPersistenceHandler userSettingPersistenceHandler,
            Component.HearingAidConnection.Abstractions.IBleHearingSystemProvider bleHearingSystemProvider)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
            _bleManager = bleManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
            _userSettingPersistenceHandler = userSettingPersistenceHandler;
            _activeInfoNotificationObserverSet = new HashSet<INotificationsObserver>();
        }

        private void OnRightActiveProgramInfoReceived(object sender,
            ActiveProgramInformation activeProgramInfo)
        {
            // Left stays null, so observers must check which side is set.
            var activeInfo = new ActiveInfos{Right = activeProgramInfo };
            NotifyObservers(activeInfo);
            // Settings are saved even when NotifyObservers skipped delivery because the app is not
            // in RF mode.
            _userSettingPersistenceHandler.UpdateUserSettingsInDatabase(_bleHearingSystemProvider.BleHearingSystem, EarSide.Right);
        }

        private void OnLeftActiveProgramInfoReceived(object sender,
            ActiveProgramInformation activeProgramInfo)
        {
            var activeInfo = new ActiveInfos { Left = activeProgramInfo };
            NotifyObservers(activeInfo);
            _userSettingPersistenceHandler.UpdateUserSettingsInDatabase(_bleHearingSystemProvider.BleHearingSystem, EarSide.Left);
        }

        private void AddObserver(INotificationsObserver activeInfoNotificationObserver)
        {
            _activeInfoNotificationObserverSet.Add(activeInfoNotificationObserver);
        }

        private void RemoveObserver(INotificationsObserver activeInfoNotificationObserver)
        {
            _activeInfoNotificationObserverSet.Remove(activeInfoNotificationObserver);
        }

        private void NotifyObservers(ActiveInfos activeInfos)
        {
            if (AppMode.RfMode == _foundationConfigurationManager.AppMode)
            {
                // Iterates over a copy, so an observer that subscribes or unsubscribes during its
                // callback does not change the set being enumerated.
                _activeInfoNotificationObserverSet.ToList().ForEach(o =>
                    o.ActiveProgramInfoReceived(activeInfos));
            }
        }

        public async Task StartNotificationsAsync()
        {
            var rightHearingAid = _selectedHearingSystemProvider.Right;
            var leftHi = _selectedHearingSystemProvider.Left;
            // A side with no selected aid gets no manager and no notifications. The right side is
            // started and awaited before the left.
            if (rightHearingAid is not null)
            {
                _rightActiveProgramInformationManager = _bleManager.GetActiveProgramInformationManager(rightHearingAid);
                await _rightActiveProgramInformationManager.StartNotification(OnRightActiveProgramInfoReceived);
            }

            if (leftHi is not null)
            {
                _leftActiveProgramInformationManager = _bleManager.GetActiveProgramInformationManager(leftHi);
                await _leftActiveProgramInformationManager.StartNotification(OnLeftActiveProgramInfoReceived);
            }
        }

        public async Task StopNotificationsAsync()
        {
            if (_rightActiveProgramInformationManager is not null)
            {
                await _rightActiveProgramInformationManager.StopNotification();
                // Cleared so that a later Stop does not stop the same manager again, and the next
                // Start obtains a fresh one.
                _rightActiveProgramInformationManager = null;
            }

            if (_leftActiveProgramInformationManager is not null)
            {
                await _leftActiveProgramInformationManager.StopNotification();
                _leftActiveProgramInformationManager = null;
            }

            // Runs even when neither manager was started, so Stop always leaves no observers.
            _activeInfoNotificationObserverSet.Clear();
        }

        public void SubscribeNotificationsObserver(INotificationsObserver notificationsObserver)
        {
            // Null observers are ignored rather than stored.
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

    /// <summary>
    /// Carries one notification; the publisher fills only the side that reported it.
    /// </summary>
    public class ActiveInfos
    {
        public ActiveProgramInformation Left { get; set; }
        public ActiveProgramInformation Right { get; set; }
    }
}
