/*
 * Turns stored RF hearing-aid addresses into a live BLE pairing. MigrateDataAsync checks the input
 * and pairing type and records the setup type on the shared AppStatus. On iOS it then requires
 * aids already bonded in system settings; elsewhere it requires storage permission.
 * ConnectHIWithRfAddress makes sure Bluetooth is on, searches for the addressed aids, prepares
 * what it finds and, on success, writes the pairing flags, addresses and side into the Foundation
 * configuration. Each failure comes back as a MigrationResult from GetFailMigrationResult, with a
 * localized message and flags that tell the caller whether to offer a retry or the device
 * settings.
 */
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using PrepareResult = BleWrapper.Core.Models.PrepareResult;
using AppStatus = DRALADEX.Core.ViewModels.AppStatus;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using BleWrapper.Core.Utilities;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Manager;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator.Rf
{
    /// <summary>
    /// The RfDataMigrator class implements the IRfDataMigrator interface, which has the following operation:
    /// - Migrate RF data and establish connection.
    /// </summary>
    public class RfDataMigrator : IRfDataMigrator
    {
        private readonly AppStatus _appStatus;
        private readonly IBleWrapper _bleWrapper;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IPermissionManager _permissionManager;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly ITextService _textService;
        private readonly IBluetoothAdapterService _bluetoothAdapterService;
        
        /// <summary>
        /// Holds the data of the latest MigrateDataAsync call; it is set before the connect step
        /// reads its left and right addresses.
        /// </summary>
        private MigrationData _migrationData;

        public RfDataMigrator(
            IBleWrapper bleWrapper,
            IDraladexPairingManager draladexPairingManager,
            IFoundationConfigurationManager foundationConfigurationManager,
            IPermissionManager permissionManager,
            AppStatus appStatus,
            ITextService textService,
            IBluetoothAdapterService bluetoothAdapterService)
        {
            _bleWrapper = bleWrapper;
            _draladexPairingManager = draladexPairingManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _permissionManager = permissionManager;
            _appStatus = appStatus;
            _textService = textService;
            _bluetoothAdapterService = bluetoothAdapterService;
        }

        /// <summary>
        /// Migrates RF data to the correct Foundation's repository or configuration
        /// </summary>
        /// <param name="migrationData">It contains RF data to will be migrated</param>
        /// <param name="pairingType">Pairing mode that used to go through the program</param>
        /// <returns>Return a task containing the migration result, which tells whether the migration succeeded</returns>
        public async Task<MigrationResult> MigrateDataAsync(MigrationData migrationData, PairingType pairingType)
        {
            // Null data, or any pairing type other than BlePairing or TelecareBlePairing, fails at
            // once with the default message and no retry, before any shared state is touched.
            if (migrationData == null || !IsValidPairingTypeForRF(pairingType))
            {
                return GetFailMigrationResult();
            }

            _migrationData = migrationData;
            // UpdateBleSuccessPairingStatus later converts this value into the configured
            // PairingType, so it must be stored before connecting.
            _appStatus.currentSetupType = pairingType;

            // iOS skips the storage permission request and instead fails unless the aids are
            // already bonded in the system settings.
            if (Utilities.ElviRioData.ApplicationPlatform == MobilePlatform.iOS)
            {
                if (!_draladexPairingManager.AreHIsBondedInSettings())
                {
                    return GetFailMigrationResult();
                }

                return await ConnectHIWithRfAddress(_migrationData.RfAddressLeft, _migrationData.RfAddressRight);
            }
            var permissionsResult = await _permissionManager.RequestPermissionAsync(PermissionType.Storage);
            if (permissionsResult.Status == PermissionStatus.Granted)
            {
                return await ConnectHIWithRfAddress(_migrationData.RfAddressLeft, _migrationData.RfAddressRight);
            }

            // A refused storage permission gives a failure that offers navigation to the mobile
            // settings but no retry.
            var message = _textService.UpdateText(AppResources.DiscoveredDevices_StoragePermissionText);
            return GetFailMigrationResult(message, true, false);
        }

        private bool IsValidPairingTypeForRF(PairingType pairingType)
        {
            return pairingType == PairingType.BlePairing || pairingType == PairingType.TelecareBlePairing;
        }

        private async Task<MigrationResult> ConnectHIWithRfAddress(string rfAddressLeft, string rfAddressRight)
        {
            #region BT Adapter enabled check

            // The user is asked to enable Bluetooth only when the adapter reports it is off,
            // because || short-circuits. If both checks are false, an alert is shown and a
            // retryable failure is returned.
            var isBTEnebaledAndUserPermissionRequest = await _bluetoothAdapterService.IsBluetoothEnabled() || await _bluetoothAdapterService.RequestTheUserToEnableBluetooth();
            if (!isBTEnebaledAndUserPermissionRequest)
            {
                await _bluetoothAdapterService.DisplayBluetoothNotEnabledAlert();
                var message = _textService.UpdateText(AppResources.BluetoothAdapter_Bluetooth_Not_Enabled);
                return GetFailMigrationResult(message, canRetry: true);
            }

            #endregion

            #region Find known HA's

            // A side is added only when its address is non-empty, and the address must parse as a
            // Guid. For example, a left address only gives a target with Right left null.
            var ha2Find = new BasicHearingSystem();
            if (!string.IsNullOrEmpty(rfAddressLeft))
            {
                ha2Find.Left = new BasicHearingAid(new Configuration(), Side.Left, 0, new Guid(rfAddressLeft));
            }
            if (!string.IsNullOrEmpty(rfAddressRight))
            {
                ha2Find.Right = new BasicHearingAid(new Configuration(), Side.Right, 0, new Guid(rfAddressRight));
            }

            // Limits the known-system search to 45000 ms, which is 45 seconds.
            var cancellationTokenSource = new CancellationTokenSource(45000);
            
            // When both addresses are empty there is nothing to search for, so this returns the
            // default, non-retryable failure.
            if (ha2Find.Left == null && ha2Find.Right == null)
            {
                return GetFailMigrationResult();
            }
            var foundHearingSystem = await _bleWrapper.FindKnownHearingSystem(ha2Find, cancellationTokenSource.Token);

            // Nothing found within the timeout gives a retryable failure that carries the
            // pairing-fail title text.
            if (foundHearingSystem == null)
            {
                var message = _textService.UpdateText(AppResources.Migration_Pairing_Fail_Title);
                return GetFailMigrationResult(message, canRetry: true);
            }

            // Only PrepareResult.Success records the pairing. Any other result gives the default,
            // non-retryable failure.
            var prepareResult = await _draladexPairingManager.PrepareHearingSystem(foundHearingSystem);
            if (prepareResult == PrepareResult.Success)
            {
                // The configuration writes run on a thread-pool task and are awaited, so success
                // is reported only after they finish.
                await Task.Run(() =>
                {
                    UpdateBleSuccessPairingStatus(foundHearingSystem);
                });
                return GetSuccessMigrationResult();
            }

            return GetFailMigrationResult();

            #endregion
        }

        /// <summary>
        /// Marks program setup, acoustic pairing and RF pairing as done, and stores the pairing
        /// type, addresses and paired side from the found system.
        /// </summary>
        private void UpdateBleSuccessPairingStatus(IBleHearingSystem hearingSystem)
        {
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsAcousticPairingDone = true;
            _foundationConfigurationManager.IsRfPairingDone = true;
            _foundationConfigurationManager.PairingType = _appStatus.currentSetupType.ToSetupPairingType();

            // An address is overwritten only for a side present in the found system; a missing
            // side keeps its previously stored value.
            if (hearingSystem.Left != null) _foundationConfigurationManager.RfAddressLeft = hearingSystem.Left.Guid.ToString();
            if (hearingSystem.Right != null) _foundationConfigurationManager.RfAddressRight = hearingSystem.Right.Guid.ToString();

            // Two aids give 2, which the next line compares with EarSide.Both. One aid gives 0 for
            // a left aid and 1 for a right aid. For example, if only the right aid is found, Count
            // is 1 and its Side is Right, so the value is 1. With no aids, indexing [0] throws.
            _foundationConfigurationManager.PairedHiSide = (EarSide)(hearingSystem.HearingAids.Count() == 2 ? 2 : hearingSystem.HearingAids.ToArray()[0].Side == Side.Left ? 0 :  1);
            _foundationConfigurationManager.IsBinuaralPairing = _foundationConfigurationManager.PairedHiSide == EarSide.Both;
        }

        /// <summary>
        /// A null message is replaced by the localized Migration_Fail text. Either way, the message
        /// is passed through UpdateText once more before it is stored.
        /// </summary>
        private MigrationResult GetFailMigrationResult(string errorMessage = null, bool canNavigateToMobileSetting = false, bool canRetry = false)
        {
            if (errorMessage == null)
            {
                errorMessage = _textService.UpdateText(AppResources.Migration_Migration_Fail);
            }

            return new MigrationResult
            {
                IsMigrationSuccessful = false, 
                ErrorMessage = _textService.UpdateText(errorMessage),
                CanNavigateToMobileSetting = canNavigateToMobileSetting,
                CanRetry = canRetry
            };
        }

        /// <summary>
        /// Only the success flag is set; the message and both flags keep their default values.
        /// </summary>
        private static MigrationResult GetSuccessMigrationResult()
        {
            return new MigrationResult
            {
                IsMigrationSuccessful = true
            };
        }
    }
}
