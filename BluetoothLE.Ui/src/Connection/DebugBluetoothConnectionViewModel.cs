/*
 * Backs a debug page for finding, pairing and connecting hearing instruments over Bluetooth LE,
 * exposing commands built by the command factory and text properties that raise change
 * notifications. A scan gathers visible devices (plus bonded ones on Android) and briefly connects
 * to each one not already connected. It reads each device's firmware, brand, ear side and partner
 * ID, then groups the results into pairs or single instruments published as AvailableDevices. The
 * pair, details, reboot and connect/disconnect commands require a non-null SelectedDevices. A
 * timer started in the constructor polls the stored left and right devices and keeps their
 * connect/disconnect labels in step with their state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using BluetoothLE.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Xamarin.Forms;
using Locator = Foundation.Core.BusinessLayer.ServiceLocator.Locator;

namespace BluetoothLE.Ui.Connection
{
	public class DebugBluetoothConnectionViewModel : PropertyChangedHandlerBase
	{
		/// <summary>
		/// The scan and pair labels swap between a default text and a busy text; the defaults are
		/// the initial values of the backing fields below.
		/// </summary>
		private static readonly string _scanButtonDefaultText = "Perform Scan";
		private static readonly string _scanButtonScanningText = "Please wait, or perform parallel scan";
		private static readonly string _pairButtonDefaultText = "Pair selected device";
		private static readonly string _pairButtonPairingText = "Please wait, or start parallel pairing";
		private static readonly string SwitchBluetoothOnText = "Turn Bluetooth On";
		private static readonly string SwitchBluetoothOffText = "Turn Bluetooth Off";
		private static readonly string ConnectHiText = "Connect";
		private static readonly string DisconnectHiText = "Disconnect";
		private readonly IBlePairingManager _blePairingManager;
		private readonly ICommandFactoryService _commandFactoryService;
		private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
		private readonly IBleAdapter _bleAdapter;
		/// <summary>
		/// Both Maybe wrappers are built only on Android, in InitAndroidDependencies; on other
		/// platforms they keep their default value.
		/// </summary>
		private Maybe<IAndroidBleAdapter> _androidBleAdapter;
		private Maybe<IAndroidPairingManager> _androidPairingManagerMaybe;
		private IEnumerable<DiscoveredHi> _discoveredHis;
		private string _statusMessage;
		private IEnumerable<DiscoveredHearingPair> _availableDevices;
		private DiscoveredHearingPair _selectedDevices;
		private string _scanButtonText = _scanButtonDefaultText;
		private string _pairButtonText = _pairButtonDefaultText;
		private string _switchBluetoothOnOffText;
		private string _connectDisconnectLeftHiText = "Please Select";
		private string _connectDisconnectRightHiText = "Please Select";
		/// <summary>
		/// The left and right devices of the current selection, which CheckConnectionStatus reads
		/// on every poll; while one is null, that side's label keeps its initial "Please Select".
		/// </summary>
		private IDevice _leftIDevice;
		private IDevice _rightIDevice;
		private ITimer _connectionPollTimer;
		private IBleAnswerParser _bleAnswerParser;

		public ICommand ScanForDevicesCommand { get; set; }
		public string Title { get; set; }

		public string StatusMessage
		{
			get { return _statusMessage; }
			set { SetValue(ref _statusMessage, value); }
		}

		public IEnumerable<DiscoveredHearingPair> AvailableDevices
		{
			get { return _availableDevices; }
			set { SetValue(ref _availableDevices, value); }
		}

		public DiscoveredHearingPair SelectedDevices
		{
			get { return _selectedDevices; }
			set
			{
				// SetValue returns true only when the value actually changed, so selecting the
				// same pair again does not refresh the left and right devices. A change to null
				// also skips the refresh.
				if (SetValue(ref _selectedDevices, value))
				{
					if (!NoBluetoothHiSelected())
					{
						OnSelectedAvailableHi();
					}
				}
			}
		}

		public string ScanButtonText
		{
			get { return _scanButtonText; }
			set { SetValue(ref _scanButtonText, value); }
		}

		public string PairButtonText
		{
			get { return _pairButtonText; }
			set { SetValue(ref _pairButtonText, value); }
		}

		public ICommand PairCommand { get; set; }

		public ICommand ShowDetailsCommand { get; set; }

		public ICommand RebootLeftDeviceCommand { get; set; }

		public ICommand RebootRightDeviceCommand { get; set; }

		public string SwitchBluetoothOnOffText
		{
			get { return _switchBluetoothOnOffText; }
			set { SetValue(ref _switchBluetoothOnOffText, value); }
		}

		public ICommand SwitchBluetoothOnOffCommand { get; set; }

		public ICommand SwitchConnectionLeftHi { get; set; }

		public ICommand SwitchConnectionRightHi { get; set; }

		public string ConnectDisconnectLeftHiText
		{
			get { return _connectDisconnectLeftHiText; }
			set { SetValue(ref _connectDisconnectLeftHiText, value); }
		}

		public string ConnectDisconnectRightHiText
		{
			get { return _connectDisconnectRightHiText; }
			set { SetValue(ref _connectDisconnectRightHiText, value); }
		}

		public IEnumerable<DiscoveredHearingPair> ConnectableHearingSystems { get; set; }

		public DebugBluetoothConnectionViewModel
			(
				IBlePairingManager blePairingManager,
				ICommandFactoryService commandFactoryService,
				INavigationService<PropertyChangedHandlerBase> navigationService,
				IBleAdapter bleAdapter,
				ITimer connectionPollTimer,
				IBleAnswerParser bleAnswerParser
			)
		{
			_blePairingManager = blePairingManager;
			_commandFactoryService = commandFactoryService;
			_navigationService = navigationService;
			_bleAdapter = bleAdapter;
			_connectionPollTimer = connectionPollTimer;
			_bleAnswerParser = bleAnswerParser;
			// The poll starts before the commands exist; its callback only reads the left and
			// right device fields, and while both are still null a tick changes no label.
			_connectionPollTimer.StartTimer(1000, CheckConnectionStatus);
			Title = "Debug Bluetooth: Connections";
			InitAndroidDependencies();
			ScanForDevicesCommand = _commandFactoryService.Create(OnScanDevices);
			PairCommand = _commandFactoryService.Create(OnPairDevice);
			ShowDetailsCommand = _commandFactoryService.Create(OnShowDetailsForDevice);
			RebootLeftDeviceCommand = _commandFactoryService.Create(OnRebootLeftDevice);
			RebootRightDeviceCommand = _commandFactoryService.Create(OnRebootRightDevice);
			// The label offers the opposite of the current adapter state: if Bluetooth reports on,
			// the button reads "Turn Bluetooth Off".
			SwitchBluetoothOnOffText = _bleAdapter.GetBleState() ? SwitchBluetoothOffText : SwitchBluetoothOnText;
			SwitchBluetoothOnOffCommand = _commandFactoryService.Create(OnSwitchBluetoothOnOff);
			SwitchConnectionLeftHi = _commandFactoryService.Create(OnSwitchLeftHiConnection);
			SwitchConnectionRightHi = _commandFactoryService.Create(OnSwitchRightHiConnection);
		}

		private void InitAndroidDependencies()
		{
			// Other platforms return here, leaving both Maybe fields at their default value.
			if (Device.RuntimePlatform != Device.Android)
			{
				return;
			}
			// Both services are resolved from the global locator rather than injected, and each
			// wrapper is marked valid without inspecting the resolved object.
			_androidPairingManagerMaybe = new MaybeBuilder<IAndroidPairingManager>()
				.WithIsValid(true)
				.WithWrappedObject(GetLocator().Resolve<IAndroidPairingManager>())
				.Build();

			_androidBleAdapter = new MaybeBuilder<IAndroidBleAdapter>()
				.WithIsValid(true)
				.WithWrappedObject(GetLocator().Resolve<IAndroidBleAdapter>())
				.Build();
		}

		private void OnSelectedAvailableHi()
		{
			SetLeftAndRightDevices();
		}

		/// <summary>
		/// Stores the selection's left and right devices through ExecuteActionOnEarSide callbacks;
		/// these fields are what CheckConnectionStatus polls.
		/// </summary>
		private void SetLeftAndRightDevices()
		{
			ExecuteActionOnEarSide(EnumEarSide.Left, (hi) => { _leftIDevice = hi; });
			ExecuteActionOnEarSide(EnumEarSide.Right, (hi) => { _rightIDevice = hi; });
		}

		private async void OnScanDevices()
		{
			IList<IDevice> availableDevices = null;
			// The device list is awaited before the busy label is set, so the label changes only
			// once GetDevices has returned.
			var bluetoothLeDevices = await _bleAdapter.GetDevices();
			IList<DiscoveredHearingInstrument> connectableHearingAids = new List<DiscoveredHearingInstrument>();
			ScanButtonText = _scanButtonScanningText;
			switch (Device.RuntimePlatform)
			{
				case Device.Android:

					var bondedDevices = GetBondedDevices();

					// The union with DeviceComparer merges scanned and bonded devices and drops
					// entries the comparer treats as equal, so a bonded device that is also
					// advertising is probed once.
					availableDevices = bluetoothLeDevices.Union(bondedDevices, new DeviceComparer()).ToList();

					break;
				// Any platform other than Android and iOS leaves availableDevices null, which ends
				// in the "No Devices found" branch below.
				case Device.iOS:
					availableDevices = bluetoothLeDevices;
					break;
			}

			if (availableDevices == null || availableDevices.Count == 0)
			{
				StatusMessage = "No Devices found";
				return;
			}

			for (int i = 0; i < availableDevices.Count; i++)
			{
				bool isConnectSuccess = false;
				bool wasConnected = false;
				try
				{
					// A device that is already connected is not reconnected, and isConnectSuccess
					// stays false for it.
					wasConnected = availableDevices[i].State == DeviceState.Connected;
					if (!wasConnected)
					{
						// The connect attempt has a 1000 ms timeout; an exception here is caught
						// below and counts as a failed connect.
						isConnectSuccess = await _bleAdapter.ConnectWithTimeout(availableDevices[i], 1000);
					}
				}
				catch (Exception ex)
				{
					isConnectSuccess = false;
				}
				// The XOR accepts a device reachable by exactly one route: already connected (true
				// ^ false) or newly connected (false ^ true). A device that was not connected and
				// failed to connect (false ^ false) is skipped. Both flags cannot be true, because
				// the connect is tried only when wasConnected is false.
				if (isConnectSuccess ^ wasConnected)
				{
					await ReadConnectedHi(i, availableDevices, connectableHearingAids);
					try
					{
						// Only connections opened by this scan are closed again, so a device that
						// was connected beforehand stays connected; errors from the disconnect are
						// ignored.
						if (!wasConnected)
						{
							await _bleAdapter.Disconnect(availableDevices[i]);
						}
					}
					catch (Exception exDisconnect)
					{
					}
				}
			}
			// The reported count is of pairs and single instruments, not raw devices; for example,
			// two partnered instruments and one single instrument give "Found 2 device(s)".
			var connectableDevices = CreateHearingPairs(connectableHearingAids);
			StatusMessage = string.Format("Found {0} device(s)", connectableDevices.Count);

			AvailableDevices = connectableDevices;
		}

		/// <summary>
		/// Groups instruments by ID. For each index i not already consumed, it searches for a j
		/// whose PartnerHiId equals i's HiId; the first hit forms the pair [i, j], and j is
		/// recorded so it is skipped later. Example: A(HiId a, partner b) and B(HiId b, partner a)
		/// give the single pair [A, B] at i = 0, and B is skipped at i = 1. An empty PartnerHiId,
		/// or no match, gives a one-instrument entry.
		/// </summary>
		private IList<DiscoveredHearingPair> CreateHearingPairs(IList<DiscoveredHearingInstrument> connectableHearingAids)
		{
			IList<int> alreadyConnectedHIs = new List<int>();
			IList<DiscoveredHearingPair> connectableHearingPairs = new List<DiscoveredHearingPair>();
			for (int i = 0; i < connectableHearingAids.Count; i++)
			{
				DiscoveredHearingInstrument connectableHi = connectableHearingAids[i];
				// This check comes before the consumed-index test, so an instrument with an empty
				// partner ID gets its own entry even if it was matched earlier.
				if (connectableHi.PartnerHiId.Equals(""))
				{
					//Unilateral HearingInstrument
					DiscoveredHearingPair discoveredHearingPair = new DiscoveredHearingPair();
					discoveredHearingPair.HearingInstruments.Add(connectableHi);
					connectableHearingPairs.Add(discoveredHearingPair);
					continue;
				}
				if (alreadyConnectedHIs.Contains(i))
				{
					continue;
				}
				bool foundPair = false;
				for (int j = 0; j < connectableHearingAids.Count; j++)
				{
					// The match is one-way: only j's PartnerHiId is compared with i's HiId, and
					// i's own PartnerHiId is not checked.
					if (connectableHi.HiId.Equals(connectableHearingAids[j].PartnerHiId))
					{
						DiscoveredHearingInstrument connectablePartnerHi = connectableHi;
						DiscoveredHearingInstrument actualHi = connectableHearingAids[j];
						DiscoveredHearingPair discoveredDevice = new DiscoveredHearingPair();
						discoveredDevice.HearingInstruments.Add(connectableHi);
						discoveredDevice.HearingInstruments.Add(actualHi);
						connectableHearingPairs.Add(discoveredDevice);
						// Recording j stops the partner from forming a second entry when the outer
						// loop reaches it.
						alreadyConnectedHIs.Add(j);
						foundPair = true;
						break;
					}
				}
				if (!foundPair)
				{
					//Unilateral HearingInstrument
					DiscoveredHearingPair discoveredHearingPair = new DiscoveredHearingPair();
					discoveredHearingPair.HearingInstruments.Add(connectableHi);
					connectableHearingPairs.Add(discoveredHearingPair);
					continue;
				}
			}
			return connectableHearingPairs;
		}

		/// <summary>
		/// Reads identity data from the device at index id and appends one
		/// DiscoveredHearingInstrument, returning true on success. Any exception from a service or
		/// characteristic lookup, a read, a parse or the object initializer is caught before the
		/// Add, so nothing is appended and false is returned. OnScanDevices ignores this result.
		/// </summary>
		private async Task<bool> ReadConnectedHi(int id,
			IList<IDevice> currentlyAvailableDeviceList,
			IList<DiscoveredHearingInstrument> connectableDeviceList)
		{
			bool couldAddDeviceToConnectableDeviceList = false;
			try
			{
				IDevice bondedDevice = currentlyAvailableDeviceList[id];

				// The service task is started here and awaited inside the characteristic lookup on
				// the next line.
				var serviceDevice = _bleAdapter.GetService(bondedDevice, "0000180A-0000-1000-8000-00805F9B34FB");
				var firmwareVersion = await _bleAdapter.Read(await _bleAdapter.GetCharacteristic(await serviceDevice, "00002A26-0000-1000-8000-00805F9B34FB"));
				string deviceFirmwareString = _bleAnswerParser.Parse("00002A26-0000-1000-8000-00805F9B34FB", firmwareVersion);

				 IService siv;
				// Firmware strings starting with "6." or "7." select the V6 instrument service;
				// any other string, such as "5.2", falls back to V5.
				if (deviceFirmwareString.StartsWith("6.") || deviceFirmwareString.StartsWith("7."))
				{
					siv = await (_bleAdapter.GetService(bondedDevice, HiInformation.TaltalinHiServiceV6));
				}
				else
				{
					siv = await (_bleAdapter.GetService(bondedDevice, HiInformation.TaltalinHiServiceV5));
				}
				EnumBrand brand = EnumBrand.Unknown;
				// The record type is compared by its enum name. If there are several
				// manufacturer-specific records, the brand from the last one wins; with none, the
				// brand stays Unknown.
				foreach (var rec in bondedDevice.AdvertisementRecords)
				{
					if (rec.Type.ToString().Equals("ManufacturerSpecificData"))
					{
						brand = GetBrand(rec.Data);
					}
				}

				var earChar = await _bleAdapter.GetCharacteristic(siv,
					TaltalinHiService.Ear);
				var hiIdChar = await _bleAdapter.GetCharacteristic(siv,
					TaltalinHiService.HiId);
				var partnerHiIdChar = await _bleAdapter.GetCharacteristic(siv,
					TaltalinHiService.PartnerHiId);

				// The three reads run one after another on the connection that OnScanDevices
				// opened or found.
				byte[] earCharVal = await _bleAdapter.Read(earChar);
				byte[] hiIdCharVal = await _bleAdapter.Read(hiIdChar);
				byte[] partnerHiIdValue = await _bleAdapter.Read(partnerHiIdChar);

				int sideVal = _bleAnswerParser.Parse(TaltalinHiService.Ear, earCharVal);
				string hiId = _bleAnswerParser.Parse(TaltalinHiService.HiId, hiIdCharVal);
				string partnerHiId = _bleAnswerParser.Parse(TaltalinHiService.PartnerHiId, partnerHiIdValue);
				// An ear value of 0 maps to Left; any other value, not just 1, maps to Right.
				var leftRightSide = sideVal == 0 ? EnumEarSide.Left : EnumEarSide.Right;
				connectableDeviceList.Add(new DiscoveredHearingInstrument
				{
					Guid = bondedDevice.Id.ToString(),
					FirmwareVersion = deviceFirmwareString,
					// Read these values dynamically from hi
					HiId = hiId,
					PartnerHiId = partnerHiId,
					EarSide = leftRightSide,
					Name = bondedDevice.Name,
					BrandId = (byte)brand,
					Device = bondedDevice

				});
				couldAddDeviceToConnectableDeviceList = true;
				bondedDevice = null;
				deviceFirmwareString = null;
				siv = null;
				earChar = null;
				hiIdChar = null;
				partnerHiIdChar = null;
				earCharVal = null;
				hiIdCharVal = null;
				partnerHiIdValue = null;
			}
			catch (Exception e) //no direct Compiletime Reference to BluetoothException to ecape dependency injection
			{
				return couldAddDeviceToConnectableDeviceList;
			}
			return couldAddDeviceToConnectableDeviceList;
		}

		/// <summary>
		/// Accepts only 4-byte payloads whose third byte is 1, then casts the fourth byte to
		/// EnumBrand. Example: {x, y, 1, 3} gives (EnumBrand)3, while a 5-byte payload or a third
		/// byte of 0 gives Unknown.
		/// </summary>
		private EnumBrand GetBrand(byte[] recordData)
		{
			if (recordData.Length != 4 || recordData[2] != 1)
			{
				return EnumBrand.Unknown;
			}
			return (EnumBrand)recordData[3];
		}

		private IList<IDevice> GetBondedDevices()
		{
			return _bleAdapter.GetPairedDevicesAndroid();
		}

		/// <summary>
		/// Pairs every device of the selected entry in one call. On Android, any device not yet
		/// bonded is first bonded through the Android adapter; the pairing manager's resulting
		/// status is then shown in StatusMessage.
		/// </summary>
		private async void OnPairDevice()
		{
			if (NoBluetoothHiSelected())
			{
				StatusMessage = "Cannot pair, nothing was selected yet";
				return;
			}
			IList<IDevice> deviceToPair = _selectedDevices.ToIDevices();
			// The Maybe wrapper is used as a condition here; it was built with IsValid true only
			// on Android.
			if (_androidBleAdapter)
			{
				foreach (var device in deviceToPair)
				{
					if (!_androidBleAdapter.Object.IsBleDeviceBonded(device))
					{
						_androidBleAdapter.Object.CreateBond(device);
					}
				}
			}
			EnumBlePairingStatus pairingStatus = await _blePairingManager.Pair(deviceToPair);
			StatusMessage = string.Format("Pairing result: {0}", pairingStatus);
		}

		/// <summary>
		/// This is the guard used by every selection-dependent command and by the SelectedDevices
		/// setter.
		/// </summary>
		private bool NoBluetoothHiSelected()
		{
			return _selectedDevices == null;
		}

		private async void OnShowDetailsForDevice()
		{
			if (NoBluetoothHiSelected())
			{
				StatusMessage = "Cannot Show Details, nothing was selected yet";
				return;
			}
		}

		private void OnRebootLeftDevice()
		{
			if (NoBluetoothHiSelected())
			{
				StatusMessage = "Cannot reboot, nothing was selected yet";
				return;
			}
			RebootDevice(EnumEarSide.Left);
		}

		private void OnRebootRightDevice()
		{
			if (NoBluetoothHiSelected())
			{
				StatusMessage = "Cannot reboot, nothing was selected yet";
				return;
			}
			RebootDevice(EnumEarSide.Right);
		}

		private void RebootDevice(EnumEarSide earSideToBeRebooted)
		{
			var rebootOneEarSide = new Action<IDevice>(async (hi) =>
			{
			});
			ExecuteActionOnEarSide(earSideToBeRebooted, rebootOneEarSide);

		}

		private async void ExecuteActionOnEarSide(EnumEarSide earSide, Action<IDevice> toExecute)
		{
		}

		/// <summary>
		/// Reads the adapter state at call time and sets the label and status text for the opposite
		/// state; on other platforms it sets only a status message.
		/// </summary>
		private void OnSwitchBluetoothOnOff()
		{
			if (Device.RuntimePlatform != Device.Android)
			{
				StatusMessage = "Bluetooth on/off only on Android";
				return;
			}
			if (_bleAdapter.GetBleState())
			{
				SwitchBluetoothOnOffText = SwitchBluetoothOnText;
				StatusMessage = "Switched Bluetooth Adapter Off";
			}
			else
			{
				SwitchBluetoothOnOffText = SwitchBluetoothOffText;
				StatusMessage = "Switched Bluetooth Adapter On";
			}
		}

		private void OnSwitchLeftHiConnection()
		{
			if (NoBluetoothHiSelected())
			{
				StatusMessage = "Nothing selected";
				return;
			}
			SwitchHiConnectionFor(EnumEarSide.Left);
		}

		private void OnSwitchRightHiConnection()
		{
			if (NoBluetoothHiSelected())
			{
				StatusMessage = "Nothing selected";
				return;
			}
			SwitchHiConnectionFor(EnumEarSide.Right);
		}

		/// <summary>
		/// Builds a toggle for one ear side and hands it to ExecuteActionOnEarSide. The toggle
		/// disconnects a connected device or connects one in any other state, then sets that side's
		/// label to the action now available. A failure leaves the label unchanged and reports the
		/// exception message instead.
		/// </summary>
		private void SwitchHiConnectionFor(EnumEarSide earSide)
		{
			var switchConnectionOneEarSide = new Action<IDevice>(async (hi) =>
			{
				// Any state other than Connected, including Connecting, takes the connect branch.
				if (hi.State == DeviceState.Connected)
				{
					// Disconnect
					try
					{
						await _bleAdapter.Disconnect(hi);
						// The default case covers Right and any other ear value.
						switch (earSide)
						{
							case EnumEarSide.Left:
								ConnectDisconnectLeftHiText = ConnectHiText;

								break;
							default:
							ConnectDisconnectRightHiText = ConnectHiText;
								break;
						}
					}
					catch (Exception e)
					{
						StatusMessage = String.Format("Disconnect not possible: {0}", e.Message);
					}
				}
				else
				{
					//Connect
					try
					{

						await _bleAdapter.Connect(hi, false);
						switch (earSide)
						{
							case EnumEarSide.Left:
							ConnectDisconnectLeftHiText = DisconnectHiText;
								break;
							default:
							ConnectDisconnectRightHiText = DisconnectHiText;
								break;
						}
					}
					catch (Exception e)
					{
						StatusMessage = String.Format("Connect not possible {0}", e.Message);
					}
				}
			});
			ExecuteActionOnEarSide(earSide, switchConnectionOneEarSide);
		}

		/// <summary>
		/// Runs on each timer tick and refreshes each side's label from its device's state; for
		/// example, a right device that has dropped its link flips back to "Connect". It ends by
		/// calling RestartTimer with 1000 ms so the poll runs again.
		/// </summary>
		private void CheckConnectionStatus()
		{
			if (_leftIDevice != null)
			{
				var isConnected = _leftIDevice.State == DeviceState.Connected;
				ConnectDisconnectLeftHiText = isConnected ? DisconnectHiText : ConnectHiText;
			}

			if (_rightIDevice != null)
			{
				var isConnected = _rightIDevice.State == DeviceState.Connected;
				ConnectDisconnectRightHiText = isConnected ? DisconnectHiText : ConnectHiText;

			}
			_connectionPollTimer.RestartTimer(1000);
		}

		/// <summary>
		/// The global service locator, used here only to resolve the Android-specific services.
		/// </summary>
		private static ILocator GetLocator()
		{
			return Locator.Current;
		}
	}
}
