/*
 * Migrates a paired hearing system by finding the aids at the RF addresses stored in the migration
 * data and preparing them for use. On iOS, the aids must already be bonded in system settings. On
 * other platforms, storage permission must be granted first. Bluetooth must then be on or switched
 * on by the user. A search with a 45-second timeout looks for the known aids, and a found system
 * is prepared through the pairing manager. Only a successful preparation writes the pairing flags,
 * addresses and ear side into the configuration. Each failure returns a MigrationResult whose
 * flags tell the caller whether retrying or opening the phone settings makes sense.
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
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Manager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.EndOfLife.Model;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels;

using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Extensions;
using Permission = Foundation.Core.BusinessLayer.Manager.Permission;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator
{
    public class RfDataMigrator : IRfDataMigrator
    {
        private readonly AppStatus _appStatus;
        private readonly IBleWrapper _bleWrapper;
        private readonly IBluetoothAdapterService _blePlatformPairing;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IPermissionManager _permissionManager;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly ITextService _textService;
        private readonly IBluetoothAdapterService _bluetoothAdapterService;

        private bool _isStoredHearingAidsFound;

        private MigrationData _migrationData;
        private TaskCompletionSource<MigrationResult> _migrationTaskCompletionSource;

        private IBleHearingAid _detectedHearingAid;

        public RfDataMigrator(IBleWrapper bleWrapper,
            IDraladexPairingManager draladexPairingManager,
            IFoundationConfigurationManager foundationConfigurationManager,
            IPermissionManager permissionManager,
            IBluetoothAdapterService blePlatformPairing,
            AppStatus appStatus,
            ITextService textService,
            IBluetoothAdapterService bluetoothAdapterService)
        {
            _bleWrapper = bleWrapper;
            _draladexPairingManager = draladexPairingManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _permissionManager = permissionManager;
            _blePlatformPairing = blePlatformPairing;
            _appStatus = appStatus;
            _textService = textService;
            _bluetoothAdapterService = bluetoothAdapterService;
        }

        /// <summary>
        /// Try to connect the HI based on rf address.
        /// </summary>
        public async Task<MigrationResult> MigrateDataAsync(MigrationData migrationData, PairingType pairingType)
        {
            // A null request, or any pairing type other than BlePairing or TelecareBlePairing,
            // fails here before any state is stored.
            if (migrationData == null || !IsValidPairingTypeForRF(pairingType))
            {
                return GetFailMigrationResult();
            }

            // The request and pairing type are kept on the instance for the rest of the call.
            // UpdateBleSuccessPairingStatus later reads currentSetupType, so this assignment must
            // happen first.
            _migrationData = migrationData;
            _appStatus.currentSetupType = pairingType;

            // iOS fails at once, with no hints, if the aids are not bonded in the system settings.
            if (ElviRioData.ApplicationPlatform == MobilePlatform.iOS)
            {
                if (!_draladexPairingManager.AreHIsBondedInSettings())
                {
                    return GetFailMigrationResult();
                }
            }
            else
            {
                var permission = await _permissionManager.RequestPermissionAsync(PermissionType.Storage);
                if (permission.Status != PermissionStatus.Granted)
                {
                    _ = permission.DoNotAskAgain;
                    // A denied storage permission fails with the permission text and
                    // CanNavigateToMobileSetting set, so the user can be sent to the settings.
                    return GetFailMigrationResult(_textService.UpdateText(AppResources.DiscoveredDevices_StoragePermissionText), true);
                }
            }

            return await ConnectHIWithRfAddress(_migrationData.RfAddressLeft, _migrationData.RfAddressRight);
        }

        private bool IsValidPairingTypeForRF(PairingType pairingType)
        {
            return pairingType == PairingType.BlePairing || pairingType == PairingType.TelecareBlePairing;
        }

        private async Task<MigrationResult> ConnectHIWithRfAddress(string rfAddressLeft, string rfAddressRight)
        {
            // Because of short-circuit evaluation, the user is asked to enable Bluetooth only when
            // it is off. The call fails only when it is off and the request is not granted, and
            // that failure is marked retryable.
            if (!await _bluetoothAdapterService.IsBluetoothEnabled() && !await _bluetoothAdapterService.RequestTheUserToEnableBluetooth())
            {
                await _bluetoothAdapterService.DisplayBluetoothNotEnabledAlert();
                return GetFailMigrationResult(_textService.UpdateText(AppResources.BluetoothAdapter_Bluetooth_Not_Enabled), false, true);
            }
            BasicHearingSystem searchSystem = new BasicHearingSystem();
            if (!string.IsNullOrEmpty(rfAddressLeft))
            {
                // new Guid throws FormatException unless the stored address is in GUID format. An
                // empty or null address leaves that side null, so one-sided systems are searched
                // with a single aid.
                searchSystem.Left = new BasicHearingAid(new Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration(), Side.Left, 0, new Guid(rfAddressLeft));
            }
            if (!string.IsNullOrEmpty(rfAddressRight))
            {
                searchSystem.Right = new BasicHearingAid(new Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration(), Side.Right, 0, new Guid(rfAddressRight));
            }

            // 45000 ms gives a 45-second limit on FindKnownHearingSystem through the token below.
            CancellationTokenSource cancelSource = new CancellationTokenSource(45000);
            // With neither address present there is nothing to search for, so the call fails with
            // the generic text.
            if (searchSystem.Left == null && searchSystem.Right == null)
            {
                return GetFailMigrationResult();
            }

            _isStoredHearingAidsFound = false;
            var foundHearingSystem = await _bleWrapper.FindKnownHearingSystem(searchSystem, cancelSource.Token);
            // A null result means the aids were not found in time, which gives a pairing failure
            // that can be retried.
            if (foundHearingSystem == null)
            {
                return GetFailMigrationResult(_textService.UpdateText(AppResources.Migration_Pairing_Fail_Title), false, true);
            }

            PrepareResult prepareResult = await _draladexPairingManager.PrepareHearingSystem(foundHearingSystem);
            if (prepareResult == PrepareResult.Success)
            {
                // The configuration writes are awaited, so they are complete before success is
                // reported. Any PrepareResult other than Success gives the generic, non-retryable
                // failure.
                await Task.Run(() => UpdateBleSuccessPairingStatus(foundHearingSystem));
                return GetSuccessMigrationResult();
            }
            return GetFailMigrationResult();
        }

        private void UpdateBleSuccessPairingStatus(IBleHearingSystem hearingSystem)
        {
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsAcousticPairingDone = true;
            _foundationConfigurationManager.IsRfPairingDone = true;
            // Converts the pairing type recorded at the start of MigrateDataAsync.
            _foundationConfigurationManager.PairingType = _appStatus.currentSetupType.ToSetupPairingType();
            if (hearingSystem.Left != null)
            {
                _foundationConfigurationManager.RfAddressLeft = hearingSystem.Left?.Guid.ToString();
            }
            if (hearingSystem.Right != null)
            {
                _foundationConfigurationManager.RfAddressRight = hearingSystem.Right?.Guid.ToString();
            }
            // Two aids give Both. Otherwise the first aid's side decides between Left and Right.
            // This expects at least one aid, because indexing [0] on an empty array would throw.
            _foundationConfigurationManager.PairedHiSide = (hearingSystem.HearingAids.Count() == 2 ? EarSide.Both : ((hearingSystem.HearingAids.ToArray()[0]).Side == Side.Left ? EarSide.Left : EarSide.Right));
            // Binaural is true only when both ears were paired.
            _foundationConfigurationManager.IsBinuaralPairing = _foundationConfigurationManager.PairedHiSide == EarSide.Both;
        }

        private MigrationResult GetFailMigrationResult(string errorMessage = null, bool canNavigateToMobileSetting = false, bool canRetry = false)
        {
            // With no message given, the generic migration-failure text is used. Both hint flags
            // default to false.
            errorMessage ??= _textService.UpdateText(AppResources.Migration_Migration_Fail);
            return new MigrationResult() { IsMigrationSuccessful = false, ErrorMessage = _textService.UpdateText(errorMessage), CanNavigateToMobileSetting = canNavigateToMobileSetting, CanRetry = canRetry };
        }

        private static MigrationResult GetSuccessMigrationResult()
        {
            return new MigrationResult() { IsMigrationSuccessful = true };
        }
    }
}
