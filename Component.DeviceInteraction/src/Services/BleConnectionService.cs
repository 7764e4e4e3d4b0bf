/*
 * Tracks Bluetooth and hearing-system connection state by polling on a timer, and pushes
 * HearingSystemCommunicationState changes to registered observers. Each poll first checks whether
 * the Bluetooth adapter state changed. Only when it has not does the poll compare the selected
 * hearing system's connection state with the last one seen. On a change it converts that state,
 * notifies observers and stores whether the system is ReadyForUse in the IsWellbeingActive
 * setting. The observer set is shared between the timer callback and the register methods.
 */
using Component.Contracts;
using Component.Contracts.Models;
using System.Collections.Generic;
using System.Linq;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using System.Timers;

namespace Component.DeviceInteraction.Services
{
	public class BleConnectionService : IBleConnectionService
	{
		readonly HashSet<IConnectionStateObserver> _connectionStateObservers;
		readonly IDeviceConnectionService _deviceConnectionService;
		readonly IBleWrapper _bleWrapper;
		private bool _isBluetoothOn;
		ConnectionState _lastConnectionState = ConnectionState.Disconnected;
		IConfigurationService _configurationService;
		/// <summary>
		/// Polling starts inside the constructor, before any observer can register. With the
		/// default of 5000 the first poll runs about five seconds after construction.
		/// </summary>
		public BleConnectionService(IDeviceConnectionService deviceConnectionService, IBleWrapper bleWrapper, IConfigurationService configurationService, uint pollingInterval = 5000)
		{
			_connectionStateObservers = new HashSet<IConnectionStateObserver>();
			_deviceConnectionService = deviceConnectionService;
			_bleWrapper = bleWrapper;
			_configurationService = configurationService;
			var pollingTimer = new Timer(pollingInterval);
			pollingTimer.Elapsed += (o, e) => { PollForBluetoothConnectivity(); };
			pollingTimer.Start();
		}

		/// <summary>
		/// Ready for use is Connected and reconnecting is Paired; Unknown and any unlisted state are
		/// reported as Disconnected.
		/// </summary>
		HearingSystemCommunicationState ConvertConnectionState(ConnectionState connectionState)
		{
			switch (connectionState)
			{
				case ConnectionState.ReadyForUse:
					return HearingSystemCommunicationState.Connected;
				case ConnectionState.Reconnecting:
					return HearingSystemCommunicationState.Paired;
				case ConnectionState.Disconnected:
				case ConnectionState.Unknown:
				default:
					return HearingSystemCommunicationState.Disconnected;
			}
		}

		void PollForBluetoothConnectivity()
		{
			var selectedHearingSystem = _bleWrapper.SelectedHearingSystem;
			// A Bluetooth toggle takes precedence over a device change. On that poll the device is
			// not examined, so a device change in the same interval is reported on the next poll
			// at the earliest.
			if (_isBluetoothOn != _deviceConnectionService.IsBluetoothOn())
			{
				_isBluetoothOn = _deviceConnectionService.IsBluetoothOn();
				// After a toggle, observers get Connected whenever Bluetooth is on, whatever the
				// hearing system's own state is.
				var communicationState = GetHearingSystemCommunicationState();
				NotifyConnectionChangedToObservers(communicationState);
			}
			else if (selectedHearingSystem != null && selectedHearingSystem.ConnectionState != _lastConnectionState)
			{
				// _lastConnectionState starts as Disconnected, so a system that is already
				// Disconnected when first selected produces no notification.
				_lastConnectionState = selectedHearingSystem.ConnectionState;
				NotifyConnectionChangedToObservers(ConvertConnectionState(selectedHearingSystem.ConnectionState));
				// ReadyForUse stores true; any other state, for example Reconnecting, stores
				// false.
				_configurationService.SetConfiguration(ConfigurationKeys.IsWellbeingActive, selectedHearingSystem.ConnectionState == ConnectionState.ReadyForUse);
			}
		}

		HearingSystemCommunicationState GetHearingSystemCommunicationState()
		{
			return _isBluetoothOn ? HearingSystemCommunicationState.Connected : HearingSystemCommunicationState.Disconnected;
		}

		void NotifyConnectionChangedToObservers(HearingSystemCommunicationState communicationState)
		{
			// Iterating a ToList snapshot lets an observer register or unregister during its
			// callback without changing the set being walked.
			_connectionStateObservers.ToList().ForEach(x => x.ConnectionStateChanged(communicationState));
		}

		public void RegisterConnectionObserver(IConnectionStateObserver connectionStateObserver)
		{
			// A null observer is ignored. Because the set is a HashSet, registering the same
			// observer twice still notifies it once.
			if (connectionStateObserver != null)
				_connectionStateObservers.Add(connectionStateObserver);
		}

		public void UnRegisterConnectionObserver(IConnectionStateObserver connectionStateObserver)
		{
			_connectionStateObservers.Remove(connectionStateObserver);
		}
	}
}
