using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals
{
    using AdapterState = BleWrapper.Core.Models.AdapterState;
    internal class InternalBleWrapper : IBleWrapper
    {
        private readonly IBleTrackHelper _bleTrackHelper;

        private readonly IBluetoothLE _bluetoothLe;
        private readonly List<IBleHearingAid> _selectedHearingAids;
        private readonly IDiscoveryService _discoveryService;
        private CancellationTokenSource _findHearingAidsCancellationTokenSource;

        public event EventHandler<AdapterState> AdapterStateChanged;

        public bool BluetoothAvailable => _bluetoothLe.IsAvailable;

        public bool BluetoothIsOn => _bluetoothLe.IsOn;

        public string Header => "[BleWrapper]";

        public InternalBleWrapper(IBluetoothLE bluetoothLe, IDiscoveryService discoveryService, IBleTrackHelper bleTrackHelper)
        {
            _bleTrackHelper = bleTrackHelper;
            try
            {
                _bluetoothLe = bluetoothLe;
                // Subscribed for the lifetime of this instance; no unsubscribe exists here.
                _bluetoothLe.StateChanged += OnAdapterStateChanged;

                _selectedHearingAids = new List<IBleHearingAid>();

                _discoveryService = discoveryService;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// Occurs when the adapter is became on or off.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="deviceEventArgs">state changed event args</param>
        protected internal void OnAdapterStateChanged(object sender, BluetoothStateChangedArgs deviceEventArgs)
        {
            try
            {
                Log.Message($"Adapter State changed from {deviceEventArgs.OldState} to {deviceEventArgs.NewState}");

                // Only On and Off are forwarded; every other adapter state is only logged.
                switch (deviceEventArgs.NewState)
                {
                    case BluetoothState.On:
                        AdapterStateChanged?.Invoke(this, AdapterState.On);
                        break;
                    case BluetoothState.Off:
                        AdapterStateChanged?.Invoke(this, AdapterState.Off);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Errors from handlers of AdapterStateChanged are logged so they never propagate
                // into the platform's state callback.
                Log.Exception(e);
            }
        }

        /// <summary>
        ///     Selected Hearing System
        /// </summary>
        public IBleHearingSystem SelectedHearingSystem { get; set; }

        /// <summary>
        /// Find and enlist hearing aid devices.
        /// </summary>
        /// <returns></returns>
        public async Task FindHearingAidsAsync(Action<IBleHearingAid> onHearingAidDiscovered, CancellationToken cancellationToken, IBasicHearingSystem<IBasicHearingAid> storedHearingSystem = null, Action<IBleHearingAid> onHearingAidDisappeared = null)
        {
            // Scanning is refused while the adapter is off or a scan is already running.
            if (!BluetoothIsOn) throw new BleIsSwitchedOffException();

            if (_discoveryService.IsDiscoveringHearingAids) throw new BleWrapperIsScanningException();

            // Any previous selection is dropped before scanning starts; failures inside are logged
            // and do not stop the scan.
            await UnselectHearingAidsAsync(cancellationToken);

            _findHearingAidsCancellationTokenSource = new CancellationTokenSource();

            // Linked token: discovery stops when either the caller cancels or
            // SelectHearingAidsAsync cancels the source created above.
            CancellationToken linkedToken = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _findHearingAidsCancellationTokenSource.Token).Token;

            await _discoveryService.FindHearingAidsAsync(onHearingAidDiscovered, linkedToken, storedHearingSystem, onHearingAidDisappeared);
        }

        /// <summary>
        /// Selects the specified hearing enlisted aids
        /// </summary>
        /// <param name="hearingSystem"></param>
        /// <param name="cancellationToken"></param>
        public async Task<bool> SelectHearingAidsAsync(IBleHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            if (!BluetoothIsOn) throw new BleIsSwitchedOffException();
            try
            {
                //Stop finding aids, removing extra scanning that would block the discovery process.
                _findHearingAidsCancellationTokenSource?.Cancel();

                Log.Message("Selecting Hearing System.", hearingSystem.ToString());
                bool result = await hearingSystem.SelectAsync(cancellationToken);

                // On failure the previous selection and the selected list are left unchanged.
                if (!result)
                {
                    Log.Error("Failed to select Hearing System.", hearingSystem.ToString());
                    return false;
                }

                SelectedHearingSystem = hearingSystem;

                // Aids are appended, not replaced, so a second selection without deselecting first
                // keeps the earlier aids in the list.
                foreach (IBleHearingAid device in hearingSystem.HearingAids)
                {
                    _selectedHearingAids.Add(device);
                }

                return true;
            }
            catch (Exception e)
            {
                // Any exception, including cancellation, is reported as a false result instead of
                // being rethrown.
                Log.Exception(e);
                return false;
            }
        }

        /// <summary>
        /// Unselect all hearing aids
        /// </summary>
        /// <returns></returns>
        public async Task UnselectHearingAidsAsync(CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("Deselecting Hearing System.", SelectedHearingSystem?.ToString());

                if (SelectedHearingSystem != null)
                {
                    // The system is cleared only after DeselectAsync returns; if it throws,
                    // SelectedHearingSystem keeps its value.
                    await SelectedHearingSystem.DeselectAsync(cancellationToken);
                    SelectedHearingSystem = null;
                }

                // With no aids recorded there is nothing to clear, so the adapter and scan checks
                // are skipped.
                if (_selectedHearingAids?.Count == 0) return;

                // While the adapter is off or a scan is running the list is kept; the thrown
                // exception is logged, not passed to the caller.
                if (!BluetoothIsOn) throw new BleIsSwitchedOffException();
                if (_discoveryService.IsDiscoveringHearingAids) throw new BleWrapperIsScanningException();

                _selectedHearingAids?.Clear();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Retrieves system devices paired with phone.
        /// The devices should be selected/connected after autonomously when loading them
        /// </summary>
        public IBleHearingSystem GetPairedHearingSystem(IBasicHearingSystem<IBasicHearingAid> basicHearingSystem)
        {
            try
            {
                Log.Message("Searching all paired devices for the availability of this hearing system.", basicHearingSystem.ToString());

                IBleHearingAidInternal right = null;
                if (basicHearingSystem.Right != null)
                {
                    right = GetPairedHearingAid(basicHearingSystem.Right);
                }

                IBleHearingAidInternal left = null;
                if (basicHearingSystem.Left != null)
                {
                    left = GetPairedHearingAid(basicHearingSystem.Left);
                }

                // The right aid is passed first; either side may be null when the stored system
                // has only one aid.
                return CreateInternalHearingSystem(right, left);
            }
            catch (Exception e)
            {
                // These exceptions tell callers why restoring failed, so they are rethrown; any
                // other error is logged and yields null.
                if (e is DeviceNotPairedException) throw;
                if (e is BleIsSwitchedOffException) throw;
                if (e is HearingSystemEmptyException) throw;
                if (e is InvalidSideException) throw;

                Log.Exception(e);
                return null;
            }
        }

        public IBleHearingAidInternal GetPairedHearingAid(IBasicHearingAid basicHearingAid)
        {
            Log.Message("Create Hearing aid from paired device", basicHearingAid.ToString());
            // Checked for each side, so an adapter turned off between the two sides throws while
            // creating the second aid.
            if (!_bluetoothLe.IsOn) throw new BleIsSwitchedOffException();
            return new BleHearingAid(_discoveryService.GetPairedBleDevice(basicHearingAid.Guid), basicHearingAid, null, null);
        }

        /// <summary>
        /// Creates wrappers around selected hearing aids and groups the wrapper classes together into a hearing system wrapper instance (left and right devices).
        /// </summary>
        /// <param name="first">Left/Right hearing aid wrapper</param>
        /// <param name="second">Left/Right hearing aid wrapper</param>
        /// <returns>Hearing system wrapper</returns>
        /// <exception cref="InvalidSideException">When wrong side parameters are mistakenly set (the parameters are always checked independent from the hearing system size).</exception>
        private IBleHearingSystemInternal CreateInternalHearingSystem(IBleHearingAid first, IBleHearingAid second = null)
        {
            return new BleHearingSystem(_bleTrackHelper, first, second);
        }

        /// <summary>
        /// Creates a hearing system wrapper around operable hearing devices.
        /// </summary>
        /// <param name="first">first hearing aid</param>
        /// <param name="second">second hearing aid</param>
        /// <returns>hearing system wrapper, where first is the left hearing aid the second is for the right one, unless the device helpers are set otherwise</returns>
        public IBleHearingSystem CreateHearingSystem(IBleHearingAid first, IBleHearingAid second = null)
        {
            return CreateInternalHearingSystem(first, second);
        }
    }
}
