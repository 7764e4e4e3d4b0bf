/*
 * Runs a full pairing sequence against two in-memory devices built from loaded mock data. The
 * sequence connects the devices, validates their ear sides, compares CRCs, then fetches, checks
 * and merges config files, checks the brand, assigns acoustic addresses and registers
 * notifications. Pair connects each device, then runs PairMethod through PairingTask on a
 * long-running task and races it against a 45-second delay; _isPairingInProgress rejects
 * overlapping calls and is cleared when a run ends. PairMethod's steps talk through shared state:
 * validation fills PairedHis with the side-to-device mapping that later steps read, and the
 * configuration manager collects addresses, ear side and app mode. Unpair stops the listeners and
 * disconnects whatever PairedHis holds; both public methods resolve the connection and Aad
 * managers from the locator first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Acoustic.Core.BusinessLayer.AcousticInterface;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.BondedDevices;
using BluetoothLE.Core.BusinessLayer.DataFetchingService;
using BluetoothLE.Core.BusinessLayer.Logger;
using BluetoothLE.Core.BusinessLayer.Manager;
using BluetoothLE.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.ServiceLocator;
using BluetoothLE.Core.BusinessLayer.Utilities;
using BluetoothLE.Core.DeviceMock.Device;
using BluetoothLE.Core.DeviceMock.Manager;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Configuration;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.AnswerParser;
using BluetoothLE.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using BluetoothLE.Core.BusinessLayer.DeviceAccess;
using BluetoothLE.Core.BusinessLayer.PairingManager;

namespace BluetoothLE.Core.DeviceMock
{
	/// <summary>
	/// One instance keeps its pairing state in fields across calls, so the flags set by Pair are
	/// still present when Unpair runs.
	/// </summary>
	public class BlePairingManagerMock : IBlePairingManager
	{
		/// <summary>
		/// Compared with the major version string from GetFirmwareVersion; a match selects the
		/// synchronous acoustic pairing path and skips the RF keep-alive command.
		/// </summary>
		private const string HiFirmwareVersion5 = "5";
		/// <summary>
		/// Passed to ConnectWithTimeout for each device; any exception from that call ends the run
		/// with HiConnectFailed.
		/// </summary>
		private const int ConnectionTimeout = 5000;
		private const string LogTag = "BlePairingManager";
		/// <summary>
		/// Seconds: Pair builds TimeSpan(0, 0, 45) from it, so PairMethod gets 45 seconds before
		/// Pair reports PairingTimeOut.
		/// </summary>
		private const int PairingTimeOut = 45;

		private readonly IAcousticPairingManager _acousticPairingManager;
		private readonly IActiveProgramInfoManager _activeProgramInfoManager;
		private readonly IFirmwareVersionCheck _firmwareVersionCheck;
		private readonly IBleAdapter _bleAdapter;
		private readonly IBleAnswerParser _bleAnswerParser;
		private readonly IBleDeviceAccess _bleDeviceAccess;
		private readonly IBleNotificationManager _bleNotificationManager;
		private readonly IBondingService _bondingService;
		private readonly IConfigFileManager _configFileManager;
		private readonly ConfigFileParserFactory _configFileParserFactory;
		private readonly IFoundationConfigurationManager _configurationManager;
		private readonly IDataFetchingService _dataFetchingService;
		private readonly IDeviceInformationManager _deviceInformationManager;
		private readonly PairedHis _pairedHis;
		private readonly IProgramManager _programManager;
		private readonly ISharedPairingChannel _sharedPairingChannel;
		/// <summary>
		/// Not injected: ResolveContainerObjects fills this and _bleConnectionManager from the
		/// locator on first use, so it is null until Pair or Unpair has run.
		/// </summary>
		private IAadManager _aadManager;
		private IBleConnectionManager _bleConnectionManager;
		private readonly IBatteryStatusManager _batteryStatusManager;
		private readonly BleUtilities _bleUtilities;
		/// <summary>
		/// Created fresh for each pairing run; cancelling it stops the pending delay once the
		/// pairing task wins the race.
		/// </summary>
		private CancellationToken _cancellationToken;
		private CancellationTokenSource _cancellationTokenSource;
		/// <summary>
		/// Devices for the current run. MockDevices rebuilds it with the left device at index 0,
		/// and both SaveFirmwareVersion and SaveDeviceInformation read only that index.
		/// </summary>
		private IList<IDevice> _hiList;
		/// <summary>
		/// Keeps RegisterConnectionChanges to one call across repeated successful pairings; Unpair
		/// clears it.
		/// </summary>
		private bool _isConnectionChangeRegistered;
		/// <summary>
		/// Set on entry to a run; a second Pair call that finds it set returns PairingInProgress
		/// and changes nothing.
		/// </summary>
		private bool _isPairingInProgress;
		/// <summary>
		/// Used only by the firmware 5 path: UpdateHiAcousticAddress writes these two fields and
		/// PerformAcousticPairingD10Fw5 copies them into configuration.
		/// </summary>
		private byte _leftAcousticAddress;
		private byte _rightAcousticAddress;
		private IMockDataManager _mockDataManager;

		public BlePairingManagerMock(IBleAdapter bleAdapter,
			IFoundationConfigurationManager configManager,
			IBleAnswerParser answerParser,
			IAcousticPairingManager acousticPairingManager,
			IDeviceInformationManager devInfoManager,
			IDataFetchingService dataFetchingService,
			IConfigFileManager configFileManager,
			IProgramManager programManager,
			PairedHis pairedHis,
			IBleNotificationManager notificationManager,
			IActiveProgramInfoManager activeProgramInfoManager,
			IBondingService bondingService,
			ISharedPairingChannel sharedPairingChannel,
			IBleDeviceAccess deviceAccess,
			ConfigFileParserFactory configFileParserFactory,
			IBatteryStatusManager batteryStatusManager,
			BleUtilities bleUtilities,
			IMockDataManager mockDataManager,
			IFirmwareVersionCheck firmwareVersionCheck)
		{
			_bleAdapter = bleAdapter;
			_configurationManager = configManager;
			_bleAnswerParser = answerParser;
			_acousticPairingManager = acousticPairingManager;
			_deviceInformationManager = devInfoManager;
			_dataFetchingService = dataFetchingService;
			_configFileManager = configFileManager;
			_programManager = programManager;
			_pairedHis = pairedHis;
			_bleNotificationManager = notificationManager;
			_activeProgramInfoManager = activeProgramInfoManager;
			_bondingService = bondingService;
			_sharedPairingChannel = sharedPairingChannel;
			_bleDeviceAccess = deviceAccess;
			_configFileParserFactory = configFileParserFactory;
			_batteryStatusManager = batteryStatusManager;
			_bleUtilities = bleUtilities;
			_mockDataManager = mockDataManager;
			_firmwareVersionCheck = firmwareVersionCheck;
			// Starts empty; nothing is loaded or connected until Pair runs.
			_hiList = new List<IDevice>();
		}

		private void MockDevices()
		{
			// Cleared first so that repeated Pair calls do not pile up devices; the list always
			// ends with exactly two entries.
			_hiList.Clear();

			//device 1
			MockLeftDevice();
			//device 2, here I modeled the right ear
			MockRightDevice();
		}

		private void MockRightDevice()
		{
			// Built with 1 where the left device uses 0; both devices share the same MockData
			// instance.
			var deviceRight = new MockDevice(new Guid("01234567-89AB-CDEF-0123-AAAAAAAAAAAA"), 1, _mockDataManager.MockData);
			_hiList.Add(deviceRight);
		}

		private void MockLeftDevice()
		{
			var deviceLeft = new MockDevice(new Guid("01234567-89AB-CDEF-0123-BBBBBBBBBBBB"), 0, _mockDataManager.MockData);
			_hiList.Add(deviceLeft);
		}

		public async Task<EnumBlePairingStatus> Pair(IList<IDevice> hiList = null)
		{
			// Must run before the try so that _bleConnectionManager and _aadManager exist for
			// PairMethod's later steps.
			ResolveContainerObjects();

			try
			{
				if (!_isPairingInProgress)
				{
					_isPairingInProgress = true;

					// Mock data is reloaded before MockDevices, so each new device is built from
					// the current MockData.
					_mockDataManager.LoadMockData();
					MockDevices();

					//1
					foreach (var device in _hiList)
					{
						try
						{
							// Devices connect one after another; the first failure ends the loop,
							// clears the in-progress flag so a later Pair can retry, and returns
							// HiConnectFailed.
							await _bleAdapter.ConnectWithTimeout(device, ConnectionTimeout);
						}
						catch (TaskCanceledException taskCanceledException)
						{
							Log.Exception(taskCanceledException);
							_isPairingInProgress = false;
							return EnumBlePairingStatus.HiConnectFailed;
						}
						catch (Exception exception)
						{
							Log.Exception(exception);
							_isPairingInProgress = false;
							return EnumBlePairingStatus.HiConnectFailed;
						}
					}

					/* Pairing process is being run on non-UI thread in order to free UI from blocking and provide better user experience. 
					 * Due to this, exception must be handled here.*/
					_cancellationTokenSource = new CancellationTokenSource();
					_cancellationToken = _cancellationTokenSource.Token;

					// LongRunning gives PairingTask its own thread, where it blocks on
					// PairMethod's result instead of on the caller's context.
					var pairingManagerTask = Task<EnumBlePairingStatus>.Factory.StartNew(PairingTask, _cancellationToken,
						TaskCreationOptions.LongRunning, TaskScheduler.Current);
					// Whichever of the pairing task and the delay finishes first decides the
					// branch. Example: if PairMethod needs 50 seconds, the 45-second delay wins,
					// the TimeoutException below is thrown and caught, and Pair returns
					// PairingTimeOut while the pairing task keeps running.
					if (await Task.WhenAny(pairingManagerTask,
						Task.Delay(new TimeSpan(0, 0, PairingTimeOut), _cancellationToken)) == pairingManagerTask)
					{
						Log.Message(string.Format("{0} Pairing task is completed with Result : {1}", LogTag,
							pairingManagerTask.Result));
						// Cancelling stops the pending delay task; the source is then disposed,
						// and the next run creates a new one.
						_cancellationTokenSource.Cancel();
						_cancellationTokenSource.Dispose();
						_isPairingInProgress = false;
						Log.Message(string.Format("{0}  _isPairingInProgress flag : {1}", LogTag, _isPairingInProgress));
						// The task has already completed, so this await only unwraps the result
						// that was just logged.
						return await pairingManagerTask;
					}
					// Reached only when the delay finished first; the catch below turns this into
					// PairingTimeOut.
					throw new TimeoutException("The operation has timed out.");
				}

				Log.Message("BlePairingManager Pairing is already going on");
				return EnumBlePairingStatus.PairingInProgress;
			}
			catch (TimeoutException timeoutException)
			{
				// This catch must come before the general one, or timeouts would be reported as
				// PairingFailed.
				_isPairingInProgress = false;
				Log.Message(string.Format("{0}  _isPairingInProgress flag : {1}", LogTag, _isPairingInProgress));
				Log.Exception(timeoutException);
				return EnumBlePairingStatus.PairingTimeOut;
			}
			catch (Exception exception)
			{
				// Any other exception inside the try, for example from LoadMockData or the task
				// start, ends as PairingFailed with the flag cleared.
				_isPairingInProgress = false;
				Log.Message(string.Format("{0}  _isPairingInProgress flag : {1}", LogTag, _isPairingInProgress));
				Log.Exception(exception);
				return EnumBlePairingStatus.PairingFailed;
			}
		}

		/// <summary>
		/// Runs on the long-running thread. Reading Result blocks until PairMethod finishes, and a
		/// failure inside PairMethod arrives as an AggregateException that is mapped to
		/// PairingFailed. Clearing the flag here as well matters on timeout, because Pair has
		/// already returned by the time this finishes.
		/// </summary>
		private EnumBlePairingStatus PairingTask()
		{
			try
			{
				var task = PairMethod();
				var result = task.Result;
				_isPairingInProgress = false;
				return result;
			}
			catch (Exception exception)
			{
				_isPairingInProgress = false;
				Log.Exception(exception);
				return EnumBlePairingStatus.PairingFailed;
			}
		}

		private async Task<EnumBlePairingStatus> PairMethod()
		{
			// The firmware revision must be read first, because the merge parser,
			// PerformAcousticPairing and KeepRfAlive all take it from _deviceInformationManager.
			await SaveFirmwareVersion(_hiList);
			//Validation
			var hiAuthenticationStatus = EnumBlePairingStatus.HiValidationFailed;

			// A platform other than iOS or Android leaves the status at HiValidationFailed, which
			// is returned just below.
			if (EnumPlatform.iOS == AppData.ApplicationPlatform)
			{
				// Validate connected Hi for iOS platform
				hiAuthenticationStatus = await ValidateConnectedHisIos(_hiList);
			}
			else if (AppData.ApplicationPlatform == EnumPlatform.Android)
			{
				// Validate connected Hi for Android platform
				hiAuthenticationStatus = await ValidateConnectedHisAndroid(_hiList);
			}

			// Validation fills _pairedHis; every later step reads LeftHi and RightHi from it, so
			// pairing cannot go on without it.
			if (EnumBlePairingStatus.HiValidationSuccess != hiAuthenticationStatus)
			{
				return hiAuthenticationStatus;
			}

			// Stores the Id of each side present in _pairedHis, as a string.
			SaveRfAddress();


			//2
			var crcChangeStatus = await CheckCrc();

			/* Bluetooth configuration persists even after application has been uninstalled,
             * In case application has been reinstalled checking of CRCs will fail and then configFile will not
             * be fetched from Hi. Due to which application will not function correctly. 
             * To solve this issue, Hi is checked if configFile is empty. If in case, configFile is empty then
             * old CRC checked is ignored and new configFileFetchingFlow is introduced.*/
			ConfigFile configFile = null;
			// True when the stored config file is missing, has a zero CRC, differs from a device,
			// or could not be read. In that case the file is fetched, checked, merged and
			// acoustically paired; when false, the stored data is reused.
			if (crcChangeStatus)
			{
				var configFiles = await GetConfigFiles();
				// Checks the file count and the binaural flags before any further device reads.
				var configFileValidationStatus = ValidateConfigFiles(configFiles);

				if (EnumBlePairingStatus.ConfigFileIsValid != configFileValidationStatus)
				{
					Log.Warning("BlePairingManagerPairing failed : Please check BinuaralFitted flag and check the number of devices connected to smartphone");
					return configFileValidationStatus;
				}

				// Reads each device's CRC again and compares it with the CRC in that side's own
				// fetched file.
				var configAuthenticationStatus = await AuthenticateConfigFiles(configFiles);
				if (EnumBlePairingStatus.CrcAuthenticationSuccess != configAuthenticationStatus)
				{
					return configAuthenticationStatus;
				}

				// Merge the fetch config file information
				var returnCode = _configFileParserFactory.GetConfigFileParser(PairingType.BluetoothLe, _deviceInformationManager.FirmwareRevision).MergeConfigFiles(configFiles, out configFile);
				// configFile now holds the merged result; the brand check, acoustic pairing and
				// SavePairingStatus below all use it.
				Log.Message(string.Format("{0} Merged ConfigFile Data : {1}", LogTag, configFile));

				// Only the MergeSuccessbuCrcVerificationFailed result lets pairing continue; every
				// other merge result returns ConfigMergeFailed.
				if (EnumConfigFileMergeStatus.MergeSuccessbuCrcVerificationFailed != returnCode)
				{
					return EnumBlePairingStatus.ConfigMergeFailed;
				}

				//5
				var brandAuthenticationStatus = AuthenticateBrand(configFile);

				if (EnumBlePairingStatus.BrandAuthenticationSuccess != brandAuthenticationStatus)
				{
					return brandAuthenticationStatus;
				}
				//6
				//ARC pairing
				var acousticPairingStatus = await PerformAcousticPairing(configFile);

				if (EnumBlePairingStatus.AcousticPairingSuccess != acousticPairingStatus)
				{
					return acousticPairingStatus;
				}
			}
			else
			{
				var hiListCoucnt = _hiList;
				// When the stored side is Binaural, fewer than two devices is rejected without
				// fetching anything. Example: stored side Binaural and one device in the list
				// gives Count 1, so the result is ConfigFileIsInValid.
				if (EnumEarSide.Binaural == _configurationManager.PairedHiSide && hiListCoucnt.Count < 2)
				{
					return EnumBlePairingStatus.ConfigFileIsInValid;
				}

				// When a stored acoustic address is 254, acoustic pairing is run again
				// using the stored config file.
				if (254 == _configurationManager.AcousticAddressLeft
						 || 254 == _configurationManager.AcousticAddressRight)
				{
					// No new file is fetched on this branch, so acoustic pairing runs with the
					// stored config file.
					configFile = _configFileManager.GetConfigFile();
					//ARC pairing
					var acousticPairingStatus = await PerformAcousticPairing(configFile);

					if (EnumBlePairingStatus.AcousticPairingSuccess != acousticPairingStatus)
					{
						return acousticPairingStatus;
					}
				}
			}

			try
			{
				//7
				//Register for notifications
				await _bleNotificationManager.RegisterNotifications();
			}
			catch (Exception)
			{
				// Any exception type from notification registration ends pairing here.
				return EnumBlePairingStatus.NotificationRegistrationFailed;
			}

			try
			{
				//8
				await _activeProgramInfoManager.ReadActiveProgramInfo();
			}
			catch (BluetoothLeException)
			{
				// Only BluetoothLeException is mapped here; other exceptions reach PairingTask and
				// become PairingFailed.
				return EnumBlePairingStatus.ActiveProgramInfoReadFailed;
			}

			//9
			/** Bonded device check is not required as we are abstracting bonding from iOS5 and iOS7*/
			_bondingService.StartBondedDeviceDiscovery();

			/* Application changes its operational mode from boot mode to application mode after pairing*/
			_configurationManager.AppMode = EnumAppMode.Application;

			//SAVE CONFIG FILE and PROGRAMS only if CRC has changed
			if (crcChangeStatus)
			{
				// SavePairingStatus deletes and rewrites the stored config file and programs, so
				// it runs only when a newly merged file exists.
				SavePairingStatus(configFile);
				// Device information is read from _hiList[0] only.
				await SaveDeviceInformation(_hiList);
			}

			// Needs ResolveContainerObjects to have run; the flag stops a second registration on
			// later successful pairings.
			if (!_isConnectionChangeRegistered)
			{
				_bleConnectionManager.RegisterConnectionChanges();
				_isConnectionChangeRegistered = true;
			}

			await _batteryStatusManager.ReadBatteryStatus();

			_aadManager.StartAad();

			// KeepRfAlive reads the stored config file, so on the CRC-changed path
			// SavePairingStatus must already have saved it.
			KeepRfAlive();

			// For a binaural pairing both addresses are logged; otherwise AcousticAddressLeft is
			// logged under whichever side is paired.
			if (_configurationManager.PairedHiSide == EnumEarSide.Binaural)
			{
				Log.Message(string.Format("{0} Acoustic address for side Right : {1}", LogTag,
					_configurationManager.AcousticAddressRight));
				Log.Message(string.Format("{0} Acoustic address for side Left : {1}", LogTag,
					_configurationManager.AcousticAddressLeft));
			}
			else
			{
				Log.Message(string.Format("{0} Acoustic address for side {1} : {2}", LogTag,
					_configurationManager.PairedHiSide, _configurationManager.AcousticAddressLeft));
			}

			return EnumBlePairingStatus.PairingSuccess;
		}

		public async Task Unpair()
		{
			ResolveContainerObjects();

			/* Stop connection status and related listeners */
			_configurationManager.AppMode = EnumAppMode.BootMode;
			_bleConnectionManager.UnRegisterConnectionChanges();
			// Cleared so that the next successful Pair registers connection changes again.
			_isConnectionChangeRegistered = false;

			// Listeners, Aad and notifications are stopped before the devices are disconnected.
			_aadManager.StopAad();

			/*Unregister for notification */
			await _bleNotificationManager.UnRegisterNotifications();

			/*Disconnect HIs */
			if (_pairedHis.LeftHi != null)
			{
				// Each side is nulled after its disconnect, so a second Unpair call skips it.
				await _bleAdapter.Disconnect(_pairedHis.LeftHi);
				_pairedHis.LeftHi = null;
			}
			if (_pairedHis.RightHi != null)
			{
				await _bleAdapter.Disconnect(_pairedHis.RightHi);
				_pairedHis.RightHi = null;
			}
		}

		private void ResolveContainerObjects()
		{
			// Resolution is keyed on _bleConnectionManager alone; both managers are filled
			// together on the first call and kept from then on.
			var currentLocator = Locator.Current;

			if (null == _bleConnectionManager)
			{
				_bleConnectionManager = currentLocator.Resolve<IBleConnectionManager>();
				_aadManager = currentLocator.Resolve<IAadManager>();
			}
		}

		private async Task UpdateModelNumberString()
		{
			// Reads the model number for each side present; an absent side leaves the stored model
			// number unchanged.
			var hiRight = _pairedHis.GetHi(EnumEarSide.Right);
			var hiLeft = _pairedHis.GetHi(EnumEarSide.Left);
			if (null != hiRight)
			{
				_deviceInformationManager.ModelNumberRight = await ParseModelNumberStringFor(hiRight);
			}
			if (null != hiLeft)
			{
				_deviceInformationManager.ModelNumberLeft = await ParseModelNumberStringFor(hiLeft);
			}
		}

		private async Task<string> ParseModelNumberStringFor(IDevice hi)
		{
			// The service and characteristic lookups sit outside the try, so their exceptions
			// reach the caller; only read and parse failures give an empty string.
			var deviceInfoService = await _bleAdapter.GetService(hi, SigBluetoothService.DEVICE_INFO_ID);
			var modleNumberCharacteristics = await _bleAdapter.GetCharacteristic(deviceInfoService, SigBluetoothCharacteristic.MODEL_NUMBER_STRING_ID);

			try
			{
				var answer = await _bleAdapter.Read(modleNumberCharacteristics);
				return _bleAnswerParser.Parse(SigBluetoothCharacteristic.MODEL_NUMBER_STRING_ID, answer);
			}
			catch (BluetoothLeException bluetoothLeException)
			{
				Log.Exception(bluetoothLeException);
				return string.Empty;
			}
			catch (AnswerParserException answerParserException)
			{
				Log.Exception(answerParserException);
				return string.Empty;
			}
		}

		private async Task<EnumBlePairingStatus> DiscoverHis()
		{
			// Replaces _hiList with the bonded devices. Null or empty gives HiDiscoveyFailed, more
			// than two gives HiDiscoveryCountExceded, and one or two gives success; for example
			// three devices return HiDiscoveryCountExceded.
			_hiList = await DiscoverBondedHis();
			if (null == _hiList || _hiList.Count < 1)
			{
				return EnumBlePairingStatus.HiDiscoveyFailed;
			}
			if (_hiList.Count > 2)
			{
				return EnumBlePairingStatus.HiDiscoveryCountExceded;
			}

			return EnumBlePairingStatus.HiDiscoveySuccess;
		}

		private async Task<IList<IDevice>> DiscoverBondedHis()
		{
			IList<IDevice> hiList;
			try
			{
				hiList = await _bleAdapter.GetDevices();
			}
			catch (BluetoothLeException bluetoothLeException)
			{
				Log.Exception(bluetoothLeException);
				// A read failure yields null, which DiscoverHis treats like an empty list.
				hiList = null;
			}

			return hiList;
		}

		private async Task<EnumBlePairingStatus> ValidateConnectedHisIos(IList<IDevice> hiList)
		{
			// Index 0 fills firstEar and every later index writes secondEar, so only the first and
			// last devices' ear values are kept. The parsed value is later cast straight to
			// EnumEarSide.
			var firstEar = 0;
			var secondEar = 0;
			try
			{
				for (var i = 0; i < hiList.Count; i++)
				{
					var taltalinHiService = await _bleAdapter.GetService(hiList[i], Services.TaltalinHi);
					var earCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.Ear);
					var value = await _bleAdapter.Read(earCharacteristic);
					if (0 == i)
					{
						firstEar = _bleAnswerParser.Parse(TaltalinHiService.Ear, value);
					}
					else
					{
						secondEar = _bleAnswerParser.Parse(TaltalinHiService.Ear, value);
					}
				}
			}
			catch (BluetoothLeException bluetoothLeException)
			{
				Log.Exception(bluetoothLeException);
				return EnumBlePairingStatus.HiValidationFailed;
			}
			catch (AnswerParserException answerParserException)
			{
				Log.Exception(answerParserException);
				return EnumBlePairingStatus.HiValidationFailed;
			}

			// Hi A =L => Mocked device pairing last entry is 0, Hi B = R => Mocked device pairing 
			// last entry is 1
			if (1 == hiList.Count)
			{
				_pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
			}
			else if (2 == hiList.Count)
			{
				// Example: parsed values 1 and 1 register only the first device under side 1 and
				// return SameEarSideConnected; values 0 and 1 register both devices.
				if (firstEar == secondEar)
				{
					_pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
					return EnumBlePairingStatus.SameEarSideConnected;
				}

				_pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
				_pairedHis.SetHi((EnumEarSide)secondEar, hiList[1]);
			}

			return EnumBlePairingStatus.HiValidationSuccess;
		}

		private async Task<EnumBlePairingStatus> ValidateConnectedHisAndroid(IList<IDevice> hiList)
		{
			// Works like the iOS check, but also reads each device's own id and partner id so the
			// pair can be matched.
			var firstEar = 0;
			var secondEar = 0;
			var firstHiId = string.Empty;
			var secondHiId = string.Empty;
			var firstPartnerHiId = string.Empty;
			var secondPartnerHiId = string.Empty;
			try
			{
				for (var i = 0; i < hiList.Count; i++)
				{
					var taltalinHiService = await _bleAdapter.GetService(hiList[i], Services.TaltalinHi);
					var earCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.Ear);
					var hiIdCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.HiId);
					var partnerHiIdCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, TaltalinHiService.PartnerHiId);

					var earValue = await _bleAdapter.Read(earCharacteristic);
					var hiIdValue = await _bleAdapter.Read(hiIdCharacteristic);
					var partnerHiIdValue = await _bleAdapter.Read(partnerHiIdCharacteristic);
					if (0 == i)
					{
						firstEar = _bleAnswerParser.Parse(TaltalinHiService.Ear, earValue);
						firstHiId = _bleAnswerParser.Parse(TaltalinHiService.HiId, hiIdValue);
						firstPartnerHiId = _bleAnswerParser.Parse(TaltalinHiService.PartnerHiId, partnerHiIdValue);
					}
					else
					{
						secondEar = _bleAnswerParser.Parse(TaltalinHiService.Ear, earValue);
						secondHiId = _bleAnswerParser.Parse(TaltalinHiService.HiId, hiIdValue);
						secondPartnerHiId = _bleAnswerParser.Parse(TaltalinHiService.PartnerHiId, partnerHiIdValue);
					}
				}
			}
			catch (BluetoothLeException bluetoothLeException)
			{
				Log.Exception(bluetoothLeException);
				return EnumBlePairingStatus.HiValidationFailed;
			}
			catch (AnswerParserException answerParserException)
			{
				Log.Exception(answerParserException);
				return EnumBlePairingStatus.HiValidationFailed;
			}

			// Hi A =L => Mocked device pairing last entry is 0, Hi B = R => Mocked device pairing 
			// last entry is 1
			if (1 == hiList.Count)
			{
				_pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
			}
			else if (2 == hiList.Count)
			{
				if (firstEar == secondEar)
				{
					_pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
					return EnumBlePairingStatus.SameEarSideConnected;
				}

				// Rejects only when neither device names the other as its partner; one matching
				// direction is enough. Example: firstHiId "A" and secondPartnerHiId "A" passes
				// even if firstPartnerHiId is "C".
				if (firstHiId.Equals(secondPartnerHiId) == false && secondHiId.Equals(firstPartnerHiId) == false)
				{
					return EnumBlePairingStatus.InvalidHiPairConnected;
				}

				// Both sides are registered only after the ear and partner checks pass; a rejected
				// pair leaves _pairedHis without them.
				_pairedHis.SetHi((EnumEarSide)firstEar, hiList[0]);
				_pairedHis.SetHi((EnumEarSide)secondEar, hiList[1]);
			}

			return EnumBlePairingStatus.HiValidationSuccess;
		}

		private async Task<bool> CheckCrc()
		{
			// The result means "changed". Any doubt, such as a missing stored file, a zero stored
			// CRC, or a read or parse failure, returns true and forces a full config fetch.
			var crcChangeStatus = false;

			/* In case, Bluetooth was connected previously and application is being reinstalled, CRC
			 * will not be configured again. To solve this issue, code is added below. */
			var prevConfigFile = _configFileManager.GetConfigFile();
			if (null == prevConfigFile)
			{
				return true;
			}
			var oldCrcLeft = prevConfigFile.CrcLeft;
			var oldCrcRight = prevConfigFile.CrcRight;
			if (0 == oldCrcLeft || 0 == oldCrcRight)
			{
				return true;
			}

			var crcLeft = 0;
			var crcRight = 0;
			var hiLeft = _pairedHis.LeftHi;
			var hiRight = _pairedHis.RightHi;
			try
			{
				if (hiLeft != null)
				{
					var taltalinHiService = await _bleAdapter.GetService(hiLeft, Services.TaltalinHi);
					// The same characteristic id serves both sides and AuthenticateConfigFiles;
					// each side's parsed value is compared with that side's stored CRC.
					var crcCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, "8B823656-0F0C-40BB-B422-3770FA72A864");
					var value = await _bleAdapter.Read(crcCharacteristic);
					crcLeft = _bleAnswerParser.Parse("8B823656-0F0C-40BB-B422-3770FA72A864", value);
				}
				if (hiRight != null)
				{
					var taltalinHiService = await _bleAdapter.GetService(hiRight, Services.TaltalinHi);
					var crcCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, "8B823656-0F0C-40BB-B422-3770FA72A864");
					var value = await _bleAdapter.Read(crcCharacteristic);
					crcRight = _bleAnswerParser.Parse("8B823656-0F0C-40BB-B422-3770FA72A864", value);
				}

				//Check if CRC has been changed
				if (hiLeft != null && oldCrcLeft != crcLeft)
				{
					crcChangeStatus = true;
				}
				if (hiRight != null && oldCrcRight != crcRight)
				{
					crcChangeStatus = true;
				}
			}
			catch (BluetoothLeException bluetoothLeException)
			{
				Log.Exception(bluetoothLeException);
				return true;
			}
			catch (AnswerParserException answerParserException)
			{
				Log.Exception(answerParserException);
				return true;
			}

			return crcChangeStatus;
		}

		private async Task<IDictionary<EnumEarSide, ConfigFile>> GetConfigFiles()
		{
			// A failed read for one side is logged and leaves that side out. ValidateConfigFiles
			// then sees fewer files than paired devices and rejects the set.
			var configFilesDictionary = new Dictionary<EnumEarSide, ConfigFile>();

			var leftHi = _pairedHis.LeftHi;
			var rightHi = _pairedHis.RightHi;

			if (leftHi != null)
			{
				try
				{
					var leftConfigFile = await _dataFetchingService.ReadConfigFile(leftHi);
					configFilesDictionary.Add(EnumEarSide.Left, leftConfigFile);
				}
				catch (Exception exception)
				{
					Log.Exception(exception);
				}
			}

			if (rightHi != null)
			{
				try
				{
					var rightConfigFile = await _dataFetchingService.ReadConfigFile(rightHi);
					configFilesDictionary.Add(EnumEarSide.Right, rightConfigFile);
				}
				catch (Exception exception)
				{
					Log.Exception(exception);
				}
			}

			return configFilesDictionary;
		}

		private EnumBlePairingStatus AuthenticateBrand(ConfigFile configFile)
		{
			EnumBlePairingStatus authenticationStatus;
			// With an undetermined app brand, only files with NeutralBrandFlag pass. Otherwise the
			// brand's integer value must equal BrandCode; for example, a brand cast to 3 with
			// BrandCode 3 passes, and BrandCode 4 gives BrandAuthenticationFailed.
			if (EnumBrand.NotDetermined == _configurationManager.AppBrand)
			{
				authenticationStatus = configFile.NeutralBrandFlag ? EnumBlePairingStatus.BrandAuthenticationSuccess : EnumBlePairingStatus.HiNotAuthenticated;
			}
			else if ((int)_configurationManager.AppBrand == configFile.BrandCode)
			{
				authenticationStatus = EnumBlePairingStatus.BrandAuthenticationSuccess;
			}
			else
			{
				authenticationStatus = EnumBlePairingStatus.BrandAuthenticationFailed;
			}

			return authenticationStatus;
		}

		private async Task<int> GetAcousticAddress(IDevice hi)
		{
			// Returns the Arc address from the device's active program info. A null device or a
			// BluetoothLeException gives 0, which callers treat as "no address"; parser exceptions
			// are not caught here.
			try
			{
				if (hi != null)
				{
					var taltalinHiService = await _bleAdapter.GetService(hi, Services.TaltalinHi);
					var programInfoCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService,
						TaltalinHiService.ActiveProgramInfo);
					var value = await _bleAdapter.Read(programInfoCharacteristic);
					ActiveProgramInfo activeProgramInfo = _bleAnswerParser.Parse(TaltalinHiService.ActiveProgramInfo, value);
					return activeProgramInfo.Arc.ArcAddress;
				}
			}
			catch (BluetoothLeException bluetoothLeException)
			{
				Log.Exception(bluetoothLeException);
			}
			return 0;
		}

		private async Task<EnumBlePairingStatus> PerformAcousticPairing(ConfigFile configFile)
		{
			// No ARC available
			if (!configFile.ArcEnabled)
			{
				return EnumBlePairingStatus.AcousticPairingFailed;
			}

			//Version 10 FW 5
			var fwVersion = _firmwareVersionCheck.GetFirmwareVersion(FirmwareVersionType.MajorVersion, _deviceInformationManager.FirmwareRevision);
			// Only the major version string "5" takes the older synchronous path; any other
			// string, including an empty one, takes the newer path.
			if (HiFirmwareVersion5 == fwVersion)
			{
				return PerformAcousticPairingD10Fw5(configFile);
			}

			//Version 11 FW 6 - onwards
			return await PerformAcousticPairingD10Fw6(configFile);
		}

		private async Task<EnumBlePairingStatus> PerformAcousticPairingD10Fw6(ConfigFile configFile)
		{
			try
			{
				var acousticPairingStatus = EnumBlePairingStatus.AcousticPairingFailed;

				byte leftHiAcousticAddress = 0;
				byte rightHiAcousticAddress = 0;

				byte leftArcAddress = 0;
				byte rightArcAddress = 0;

				{
					var address = await GetAcousticAddress(_pairedHis.LeftHi);
					leftHiAcousticAddress = (byte)address;
				}
				{
					var address = await GetAcousticAddress(_pairedHis.RightHi);
					rightHiAcousticAddress = (byte)address;
				}

				// With both devices present, a zero on either side or two equal addresses resets
				// both to 0, so both sides draw fresh ones. Example: left 7 and right 7 both
				// become 0.
				if (_pairedHis.LeftHi != null && _pairedHis.RightHi != null)
				{
					//If the addresses from hearing aid are invalid or the same, retrieve from volatile bridge memory
					if (leftHiAcousticAddress == 0 || rightHiAcousticAddress == 0 || leftHiAcousticAddress == rightHiAcousticAddress)
					{
						leftHiAcousticAddress = 0;
						rightHiAcousticAddress = 0;
					}
				}

				if (_pairedHis.LeftHi != null)
				{
					if (leftHiAcousticAddress == 0)
					{
						// rightArcAddress has not been drawn yet at this point, so this loop only
						// rejects 0; the right loop below rejects a match with the left value.
						do
						{
							leftArcAddress = _acousticPairingManager.GetPairingAddress();
							//Make sure the left and right addresses aren't the same
						} while (leftArcAddress == 0 || leftArcAddress == rightArcAddress);

						// With ArcPairingOverRfDisabled set, the drawn address is neither sent nor
						// saved and this side leaves the status as it was.
						if (!configFile.ArcPairingOverRfDisabled)
						{
							_bleDeviceAccess.SendAcousticPairingCommand(leftArcAddress, EnumEarSide.Left);

							SaveAcousticAddressForEarSide(leftArcAddress, EnumEarSide.Left);


							_configurationManager.IsAcousticPairingDone = true;
							acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
						}
					}
					else
					{
						// The device already holds a usable address, so it is saved without
						// sending a pairing command.
						SaveAcousticAddressForEarSide(leftHiAcousticAddress, EnumEarSide.Left);

						_configurationManager.IsAcousticPairingDone = true;
						acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
					}
				}

				if (_pairedHis.RightHi != null)
				{
					if (rightHiAcousticAddress == 0)
					{
						do
						{
							rightArcAddress = _acousticPairingManager.GetPairingAddress();
							//Make sure the left and right addresses aren't the same
						} while (rightArcAddress == 0 || leftArcAddress == rightArcAddress);
						if (!configFile.ArcPairingOverRfDisabled)
						{
							_bleDeviceAccess.SendAcousticPairingCommand(rightArcAddress, EnumEarSide.Right);

							SaveAcousticAddressForEarSide(rightArcAddress, EnumEarSide.Right);

							_configurationManager.IsAcousticPairingDone = true;
							acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
						}
					}
					else
					{
						SaveAcousticAddressForEarSide(rightHiAcousticAddress, EnumEarSide.Right);
						_configurationManager.IsAcousticPairingDone = true;
						acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
					}
				}

				// Only success is ever assigned after the start, so the result is success when at
				// least one side set it.
				return acousticPairingStatus;
			}
			catch (Exception)
			{
				// Any exception, including one from sending the pairing command, becomes
				// AcousticPairingFailed.
				return EnumBlePairingStatus.AcousticPairingFailed;
			}
		}

		private void SaveAcousticAddressForEarSide(byte address, EnumEarSide earSide)
		{
			// The raw address is converted by GetBrandedPairingAddress; the converted value, not
			// the raw one, goes to the shared channel and to configuration.
			var bridgeAddress = _bleUtilities.GetBrandedPairingAddress(address);
			_sharedPairingChannel.SavePairingId(bridgeAddress, earSide);

			if (EnumEarSide.Left == earSide)
			{
				_configurationManager.AcousticAddressLeft = bridgeAddress;
			}
			else if (EnumEarSide.Right == earSide)
			{
				_configurationManager.AcousticAddressRight = bridgeAddress;
			}
			else if (EnumEarSide.Binaural == earSide)
			{
				_configurationManager.AcousticAddressLeft = bridgeAddress;
				_configurationManager.AcousticAddressRight = bridgeAddress;
			}
		}

		private EnumBlePairingStatus PerformAcousticPairingD10Fw5(ConfigFile configFile)
		{
			var acousticPairingStatus = EnumBlePairingStatus.AcousticPairingFailed;

			// Left Hi
			var pairedHi = _pairedHis.GetHi(EnumEarSide.Left);
			if (pairedHi != null)
			{
				// The left side is handled first, and a left failure returns before the right side
				// is touched.
				acousticPairingStatus = UpdateHiAcousticAddress(configFile, pairedHi, EnumEarSide.Left);

				if (EnumBlePairingStatus.AcousticPairingFailed == acousticPairingStatus)
				{
					return acousticPairingStatus;
				}
			}

			// Right Hi
			pairedHi = _pairedHis.GetHi(EnumEarSide.Right);
			if (pairedHi != null)
			{
				// When both sides exist, the right side's result alone decides the final status.
				acousticPairingStatus = UpdateHiAcousticAddress(configFile, pairedHi, EnumEarSide.Right);
			}

			// The two fields are copied only on success; a side that was not processed keeps its
			// previous field value.
			if (EnumBlePairingStatus.AcousticPairingFailed != acousticPairingStatus)
			{
				_configurationManager.AcousticAddressLeft = _leftAcousticAddress;
				_configurationManager.AcousticAddressRight = _rightAcousticAddress;
				_configurationManager.IsAcousticPairingDone = true;
			}

			return acousticPairingStatus;
		}

		private EnumBlePairingStatus UpdateHiAcousticAddress(ConfigFile configFile, IDevice device, EnumEarSide earside)
		{
			var acousticPairingStatus = EnumBlePairingStatus.AcousticPairingFailed;
			if (device != null)
			{
				//clear old idx
				if (earside == EnumEarSide.Left)
				{
					_leftAcousticAddress = 0;
				}
				else if (EnumEarSide.Right == earside)
				{
					_rightAcousticAddress = 0;
				}

				var address = earside == EnumEarSide.Left ? _leftAcousticAddress : _rightAcousticAddress;
				if (_sharedPairingChannel.IsPairingIdExists(earside))
				{
					var pairingId = _sharedPairingChannel.GetPairingId(earside);
					if (pairingId == address)
					{
						acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
						// On this branch success is reported even when ArcPairingOverRfDisabled
						// skips the command; on the other branches a disabled flag leaves the
						// status at failure.
						if (!configFile.ArcPairingOverRfDisabled)
						{
							_bleDeviceAccess.SendAcousticPairingCommand(address, earside);
							acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
						}
					}
					else if (pairingId != address)
					{
						if (address != 0)
						{
							_sharedPairingChannel.SavePairingId(address, earside);

							if (!configFile.ArcPairingOverRfDisabled)
							{
								_bleDeviceAccess.SendAcousticPairingCommand(address, earside);
								acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
							}
						}
						else
						{
							// Reuses the stored id. Example: stored id 9 and address 0 means 9 is
							// sent.
							address = pairingId;
							if (!configFile.ArcPairingOverRfDisabled)
							{
								_bleDeviceAccess.SendAcousticPairingCommand(address, earside);
								acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
							}
						}
					}
				}
				else
				{
					if (address != 0)
					{
						_sharedPairingChannel.SavePairingId(address, earside);

						if (!configFile.ArcPairingOverRfDisabled)
						{
							_bleDeviceAccess.SendAcousticPairingCommand(address, earside);
							acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
						}
					}
					else
					{
						do
						{
							address = _acousticPairingManager.GetPairingAddress();
							if (earside == EnumEarSide.Left)
							{
								_leftAcousticAddress = address;
							}
							else if (earside == EnumEarSide.Right)
							{
								_rightAcousticAddress = address;
							}
						} while (_rightAcousticAddress == _leftAcousticAddress);

						_sharedPairingChannel.SavePairingId(address, earside);

						if (!configFile.ArcPairingOverRfDisabled)
						{
							_bleDeviceAccess.SendAcousticPairingCommand(address, earside);
							acousticPairingStatus = EnumBlePairingStatus.AcousticPairingSuccess;
						}
					}
				}
			}
			return acousticPairingStatus;
		}

		private EnumBlePairingStatus ValidateConfigFiles(IDictionary<EnumEarSide, ConfigFile> configFile)
		{
			var validationStatus = EnumBlePairingStatus.ConfigFileIsValid;

			// The number of fetched files must equal the number of paired devices before the flags
			// are checked at all.
			if (_pairedHis.GetList().Count != configFile.Count)
			{
				return EnumBlePairingStatus.ConfigFileIsInValid;
			}

			ConfigFile configFileL;
			configFile.TryGetValue(EnumEarSide.Left, out configFileL);
			ConfigFile configFileR;
			configFile.TryGetValue(EnumEarSide.Right, out configFileR);

			//SINGLE EAR PAIRING
			if (1 == _pairedHis.GetList().Count)
			{
				if (null != configFileL)
				{
					if (configFileL.BinuaralFitted)
					{
						validationStatus = EnumBlePairingStatus.ConfigFileIsInValid;
					}
				}
				else if (null != configFileR)
				{
					if (configFileR.BinuaralFitted)
					{
						validationStatus = EnumBlePairingStatus.ConfigFileIsInValid;
					}
				}
			}
			//BINAURAL PAIRING
			else if (2 == _pairedHis.GetList().Count && null != configFileL && null != configFileR)
			{
				// With two devices, both files must be binaural-fitted. Example: left true and
				// right false gives ConfigFileIsInValid.
				if (!configFileL.BinuaralFitted || !configFileR.BinuaralFitted)
				{
					validationStatus = EnumBlePairingStatus.ConfigFileIsInValid;
				}
			}

			return validationStatus;
		}

		private async Task<EnumBlePairingStatus> AuthenticateConfigFiles(IDictionary<EnumEarSide, ConfigFile> configFile)
		{
			// Each side with both a device and a file is checked. A mismatch or a read or parse
			// failure on one side marks failure, and the other side is still checked.
			var crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationSuccess;
			ConfigFile configFileL;
			configFile.TryGetValue(EnumEarSide.Left, out configFileL);
			ConfigFile configFileR;
			configFile.TryGetValue(EnumEarSide.Right, out configFileR);

			var hiLeft = _pairedHis.LeftHi;
			var hiRight = _pairedHis.RightHi;

			if (hiLeft != null && configFileL != null)
			{
				try
				{
					var taltalinHiService = await _bleAdapter.GetService(hiLeft, Services.TaltalinHi);
					var crcCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, "8B823656-0F0C-40BB-B422-3770FA72A864");
					{
						var value = await _bleAdapter.Read(crcCharacteristic);

						if (_bleAnswerParser.Parse("8B823656-0F0C-40BB-B422-3770FA72A864", value) != configFileL.CrcLeft)
						{
							crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
						}
					}
				}
				catch (BluetoothLeException bluetoothLeException)
				{
					crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
					Log.Exception(bluetoothLeException);
				}
				catch (AnswerParserException answerParserException)
				{
					crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
					Log.Exception(answerParserException);
				}
			}

			if (hiRight != null && configFileR != null)
			{
				try
				{
					var taltalinHiService = await _bleAdapter.GetService(hiRight, Services.TaltalinHi);
					var crcCharacteristic = await _bleAdapter.GetCharacteristic(taltalinHiService, "8B823656-0F0C-40BB-B422-3770FA72A864");
					{
						var value = await _bleAdapter.Read(crcCharacteristic);

						if (_bleAnswerParser.Parse("8B823656-0F0C-40BB-B422-3770FA72A864", value) != configFileR.CrcRight)
						{
							crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
						}
					}
				}
				catch (BluetoothLeException bluetoothLeException)
				{
					crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
					Log.Exception(bluetoothLeException);
				}
				catch (AnswerParserException answerParserException)
				{
					crcChangeStatus = EnumBlePairingStatus.CrcAuthenticationFailed;
					Log.Exception(answerParserException);
				}
			}
			return crcChangeStatus;
		}

		private async Task SaveFirmwareVersion(IList<IDevice> hiList)
		{
			// Reads only the first device. _hiList always holds two entries here, so index 0
			// exists.
			var firstDevice = hiList[0];
			if (firstDevice != null)
			{
				var deviceInfoService = await _bleAdapter.GetService(firstDevice, SigBluetoothService.DEVICE_INFO_ID);
				var modleNumberCharacteristics = await _bleAdapter.GetCharacteristic(deviceInfoService, SigBluetoothCharacteristic.FIRMWARE_REVISON_ID);

				try
				{
					var answer = await _bleAdapter.Read(modleNumberCharacteristics);
					_deviceInformationManager.FirmwareRevision = _bleAnswerParser.Parse(SigBluetoothCharacteristic.FIRMWARE_REVISON_ID, answer);
					// Version's constructor throws on a string it cannot parse; only the two
					// exception types below are caught, so such a failure ends pairing via
					// PairingTask as PairingFailed.
					HiInformation.FirmwareVersion = new Version(_deviceInformationManager.FirmwareRevision);
				}
				catch (BluetoothLeException bluetoothLeException)
				{
					Log.Exception(bluetoothLeException);
				}
				catch (AnswerParserException answerParserException)
				{
					Log.Exception(answerParserException);
				}
			}
		}

		private async Task SaveDeviceInformation(IList<IDevice> hiList)
		{
			var firstDevice = hiList[0];
			if (firstDevice != null)
			{
				// The service and characteristic lookups run outside the try, so their failures
				// reach PairMethod.
				var deviceInfoService = await _bleAdapter.GetService(firstDevice, SigBluetoothService.DEVICE_INFO_ID);
				var charManufacturerName = await _bleAdapter.GetCharacteristic(deviceInfoService, SigBluetoothCharacteristic.MANUFACTURER_NAME_STRING_ID);
				var charHardwareRevision = await _bleAdapter.GetCharacteristic(deviceInfoService, SigBluetoothCharacteristic.HARDWARE_REVISON_ID);
				var charSoftwarewareRevision = await _bleAdapter.GetCharacteristic(deviceInfoService, SigBluetoothCharacteristic.SOFTWARE_REVISON_ID);
				var charSerialNumber = await _bleAdapter.GetCharacteristic(deviceInfoService, SigBluetoothCharacteristic.SERIAL_NUMBER_STRING_ID);

				try
				{
					// The reads run in order and stop at the first failure, leaving the later
					// fields at their previous values.
					var hiValue = await _bleAdapter.Read(charManufacturerName);
					_deviceInformationManager.ManufacturerName = _bleAnswerParser.Parse(SigBluetoothCharacteristic.MANUFACTURER_NAME_STRING_ID, hiValue);
					hiValue = await _bleAdapter.Read(charHardwareRevision);
					_deviceInformationManager.HardwareRevision = _bleAnswerParser.Parse(SigBluetoothCharacteristic.HARDWARE_REVISON_ID, hiValue);
					hiValue = await _bleAdapter.Read(charSoftwarewareRevision);
					_deviceInformationManager.SoftwareRevision = _bleAnswerParser.Parse(SigBluetoothCharacteristic.SOFTWARE_REVISON_ID, hiValue);
					hiValue = await _bleAdapter.Read(charSerialNumber);
					_deviceInformationManager.SerialNumber = _bleAnswerParser.Parse(SigBluetoothCharacteristic.SERIAL_NUMBER_STRING_ID, hiValue);

					await UpdateModelNumberString();
				}
				catch (BluetoothLeException bluetoothLeException)
				{
					Log.Exception(bluetoothLeException);
				}
				catch (AnswerParserException answerParserException)
				{
					Log.Exception(answerParserException);
				}
			}
		}

		private void SavePairingStatus(ConfigFile configFile)
		{
			//HI STATUS
			_configFileManager.DeleteConfigFile();
			_programManager.DeleteAllPrograms();

			/***Config file to be saved only after Acoustic Address has been successfully updated in Hi*/

			_configFileManager.SaveConfigFile(configFile);
			_programManager.SavePrograms(configFile.ProgramList);

			var hiLeft = _pairedHis.LeftHi;
			var hiRight = _pairedHis.RightHi;

			// The ear side comes from which PairedHis entries exist; with neither present the side
			// is left unchanged, but IsRfPairingDone is still set.
			if ((hiLeft != null) && (hiRight != null))
			{
				_configurationManager.IsBinuaralPairing = true;
				_configurationManager.PairedHiSide = EnumEarSide.Binaural;
			}
			else
			{
				if (hiLeft != null)
				{
					_configurationManager.IsBinuaralPairing = false;
					_configurationManager.PairedHiSide = EnumEarSide.Left;
				}
				else if (hiRight != null)
				{
					_configurationManager.IsBinuaralPairing = false;
					_configurationManager.PairedHiSide = EnumEarSide.Right;
				}
			}

			_configurationManager.IsRfPairingDone = true;
		}

		private void SaveRfAddress()
		{
			var hiLeft = _pairedHis.LeftHi;
			var hiRight = _pairedHis.RightHi;

			// A side without a device keeps its previously stored RF address.
			if ((hiLeft != null) && (hiRight != null))
			{
				_configurationManager.RfAddressLeft = hiLeft.Id.ToString();
				_configurationManager.RfAddressRight = hiRight.Id.ToString();
			}
			else
			{
				if (hiLeft != null)
				{
					_configurationManager.RfAddressLeft = hiLeft.Id.ToString();
				}
				else if (hiRight != null)
				{
					_configurationManager.RfAddressRight = hiRight.Id.ToString();
				}
			}
		}

		/**here we send keepAlive command to hi, to keep it's RF working and send us RF updates */

		private void KeepRfAlive()
		{
			// Skipped for major version "5". Otherwise 0x01 is sent only when a feature is both
			// supported in the stored config file and enabled in configuration, so a stored config
			// file must exist before this runs.
			var fwVersion = _firmwareVersionCheck.GetFirmwareVersion(FirmwareVersionType.MajorVersion, _deviceInformationManager.FirmwareRevision);
			if (fwVersion != HiFirmwareVersion5)
			{
				var configFile = _configFileManager.GetConfigFile();
				if ((configFile.Fb4H && _configurationManager.IsFitBitZoneEnabled) || (configFile.Aad && _configurationManager.IsAadEnabled))
				{
					var value = 0x01;
					_bleDeviceAccess.SendRfKeepAliveCommand((byte)value);
				}
			}
		}
	}
}
