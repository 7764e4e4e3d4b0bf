/*
 * Switches the hearing instruments' radio into and out of flight mode through device-access
 * commands, and keeps the configuration's `IsHiInRfState` flag in line with the outcome.
 * Activation picks a command from the application firmware version string. Deactivation sends the
 * radio-on command and waits a platform-dependent delay. It then either accepts success outright
 * in AppClipMode or re-pairs the known instruments, making up to two attempts. Every write of the
 * flag through `SetHiRfStateFlag` happens while `AppMode` temporarily reads `AppClipMode`.
 */
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using BluetoothLE.Core.BusinessLayer.DeviceAccess;
using Foundation.Core.BusinessLayer.Utilities;
using Plugin.BLE.Abstractions.Contracts;
using System.Collections.Generic;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    /// <summary>
    /// FlightModeManager
    /// </summary>

    [System.ObsoleteAttribute("Do not use anymore", false)]
    public class FlightModeManager
    {
        /// <summary>
        /// Compared by exact string equality with the application firmware version that
        /// `IFirmwareVersionCheck` extracts from the device's firmware revision.
        /// </summary>
        private const string HiFirmwareVersion5 = "5";
        private readonly IBlePairingManager _blePairingManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IDeviceInformationManager _deviceInformationManager;
        private readonly PairedHis _pairedHis;
        private readonly IBleDeviceAccess _bleDeviceAccess;
        private readonly IFirmwareVersionCheck _firmwareVersionCheck;
        // the timeout value in ms for Pause between entering flight mode and de-activating flight mode. OtherThanIOS
        public virtual int TimeoutInMsForOtherThaniOS { get; private set; } = 10000;
        // the timeout value in ms for Pause between entering flight mode and de-activating flight mode.
        public virtual int TimeoutInMsForiOS { get; private set; } = 20000;

        public FlightModeManager(IFoundationConfigurationManager foundationConfigManager,
                    IBlePairingManager blePairingManager,
                    IDeviceInformationManager devInfoManager,
                    IBleDeviceAccess deviceAccess,
                    PairedHis pairedHis,
                    IFirmwareVersionCheck firmwareVersionCheck)
        {
            _foundationConfigurationManager = foundationConfigManager;
            _blePairingManager = blePairingManager;
            _bleDeviceAccess = deviceAccess;
            _deviceInformationManager = devInfoManager;
            _pairedHis = pairedHis;
            _firmwareVersionCheck = firmwareVersionCheck;
        }

        public void ActivateFlightMode()
        {
            var firmwareVersion = _firmwareVersionCheck.GetFirmwareVersion(Foundation.Core.BusinessLayer.Utilities.FirmwareVersionType.ApplicationFirmware, _deviceInformationManager.FirmwareRevision);

            // Version "5" gets the RF operation-mode command with the flight-mode-on value. Any
            // other version gets the plain RF-off command. In both cases the flag is cleared right
            // after sending, without waiting for any reply.
            if (firmwareVersion == HiFirmwareVersion5)
            {
                _bleDeviceAccess.SendRfOpModeCommand((byte)Foundation.Core.BusinessLayer.Commands.EnumBleRadioMode.BleRadioModeFlightModeOn);
            }
            else
            {
                _bleDeviceAccess.SendRfOffCommand();
            }
            _foundationConfigurationManager.IsHiInRfState = false;
        }

        /// <summary>
        /// Saves the current `AppMode`, switches it to `AppClipMode`, writes the flag, and then
        /// restores the saved mode. The restore must come after the write, or the configuration
        /// would be left in `AppClipMode`.
        /// </summary>
        private void SetHiRfStateFlag(bool state)
        {
            var appMode = _foundationConfigurationManager.AppMode;

            _foundationConfigurationManager.AppMode = EnumAppMode.AppClipMode;
            _foundationConfigurationManager.IsHiInRfState = state;
            _foundationConfigurationManager.AppMode = appMode;
        }

		/// <summary>
		/// De-activates the flight mode of a Hi.
		/// For async method we have to call directly ConfigureAwait(false),
		/// to avoid the continuation part of the method to be scheduled on main thread.
		/// </summary>
		/// <returns>device is in flight mode or not</returns>
		public async Task<EnumBlePairingStatus> DeactivateFlightMode()
        {
            // Counts send-and-pair cycles so the loop condition can cap them.
            int numberOfAttempts = 0;
            EnumBlePairingStatus blePairingStatus = EnumBlePairingStatus.PairingFailed;
            // Each pass sets the flag, sends flight-mode-off, waits, and then settles a status.
            // After the first pass, the counter is 1, so one more pass is allowed; after the
            // second it is 2, and the loop stops. The loop ends earlier on `PairingSuccess` or
            // `FirmwareValidationFailed`.
            do
            {
                SetHiRfStateFlag(true);
                _bleDeviceAccess.SendRfOpModeCommand((byte)Foundation.Core.BusinessLayer.Commands.EnumBleRadioMode.BleRadioModeFlightModeOff, Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Radio);
                numberOfAttempts++;
                // Waits 20000 ms on iOS and 10000 ms elsewhere, using the virtual timeout
                // properties, before any pairing is tried.
                if (EnumPlatform.IOS == _foundationConfigurationManager.AppPlatform)
                {
                    await Task.Delay(TimeoutInMsForiOS).ConfigureAwait(false);
                }
                else
                {
                    await Task.Delay(TimeoutInMsForOtherThaniOS).ConfigureAwait(false);
                }

                // `AppMode` is read after the delay. In `AppClipMode`, pairing is skipped and the
                // pass counts as success.
                if (EnumAppMode.AppClipMode == _foundationConfigurationManager.AppMode)
                {
                    blePairingStatus = EnumBlePairingStatus.PairingSuccess;
                }
                else if (_pairedHis.LeftHi != null || _pairedHis.RightHi != null)
                {
                    // Passes both sides even if one is null, since only one of them needs to be
                    // present to reach this branch.
                    blePairingStatus = await _blePairingManager.Pair(new List<IDevice> { _pairedHis.LeftHi, _pairedHis.RightHi });
                }
                else
                {
                    blePairingStatus = await _blePairingManager.Pair(null);
                }

            } while (numberOfAttempts <= 1 && (blePairingStatus != EnumBlePairingStatus.PairingSuccess && blePairingStatus != EnumBlePairingStatus.FirmwareValidationFailed));

            // On success the flag is set directly. Any other outcome clears it through
            // `SetHiRfStateFlag`.
            if (blePairingStatus == EnumBlePairingStatus.PairingSuccess)
            {
                _foundationConfigurationManager.IsHiInRfState = true;
            }
            else
            {
                SetHiRfStateFlag(false);
            }

            // A discovery failure is reported to the caller as `FlightModeOn`. Every other status
            // is returned unchanged.
            if (blePairingStatus == EnumBlePairingStatus.HiDiscoveyFailed)
            {
                blePairingStatus = EnumBlePairingStatus.FlightModeOn;
            }

            return blePairingStatus;
        }
    }
}
