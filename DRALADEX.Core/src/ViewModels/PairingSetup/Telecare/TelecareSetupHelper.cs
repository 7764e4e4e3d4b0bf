/*
 * Clears and applies locally stored telecare data. ClearAllTeleCareData does everything
 * ClearTelecareDataExceptConnectionData does and also deletes the stored user credential. The
 * partial clear turns off the telecare Bluetooth flag, empties four local stores and disables
 * wearing-time sync. ApplyHearingProductDataSettings copies the ear side and the binaural flag
 * from product data. When device data is also present, it copies the Bluetooth setting and writes
 * a remapped pairing type to both AppStatus and the foundation configuration. GetDeviceTimeZone
 * formats the local UTC offset.
 */
using System;
using DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.Models;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.Utilities;
using Locator = WSA.Foundation.Locator.Basic.BasicLocator;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.WearingTime;
namespace DRALADEX.Core.ViewModels.PairingSetup.Telecare;

using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;
using PairingType = Component.Contracts.Models.PairingType;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;

public class TelecareSetupHelper : ITelecareSetupHelper
{
    private readonly IHearingLessonDetailLocalDataManager _hearingLessonsLocalDataManager;
    private readonly IAudiologistLocalDataManager _audiologistLocalDataManager;
    private readonly IDailySatisfactionLocalDataManager _dailySatisfactionLocalDataManager;
    private readonly IHearingProductDataRawLocalDataManager _hearingProductDataRawLocalDataManager;
    private readonly IUserCredentialLocalDataManager _userCredentialLocalDataManager;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly AppStatus _appStatus;
    private readonly IConfigurationManager _configurationManager;
    private readonly IPairingSetupService _pairingSetupService;

    public TelecareSetupHelper(
        IHearingLessonDetailLocalDataManager hearingLessonsLocalDataManager,
        IAudiologistLocalDataManager audiologistLocalDataManager,
        IDailySatisfactionLocalDataManager dailySatisfactionLocalDataManager,
        IHearingProductDataRawLocalDataManager hearingProductDataRawLocalDataManager,
        IUserCredentialLocalDataManager userCredentialLocalDataManager,
        IFoundationConfigurationManager foundationConfigurationManager,
        AppStatus appStatus,
        IConfigurationManager configurationManager,
        IPairingSetupService pairingSetupService
        )
    {
        _hearingLessonsLocalDataManager = hearingLessonsLocalDataManager;
        _audiologistLocalDataManager = audiologistLocalDataManager;
        _dailySatisfactionLocalDataManager = dailySatisfactionLocalDataManager;
        _hearingProductDataRawLocalDataManager = hearingProductDataRawLocalDataManager;
        _userCredentialLocalDataManager = userCredentialLocalDataManager;
        _foundationConfigurationManager = foundationConfigurationManager;
        _appStatus = appStatus;
        _configurationManager = configurationManager;
        _pairingSetupService = pairingSetupService;
    }

    /// <summary>
    /// Removes the existing user credential details from the database.
    /// </summary>
    public void ClearAllTeleCareData()
    {
        ClearTelecareDataExceptConnectionData();
        // The credential is deleted only after the rest of the telecare data has been cleared.
        _userCredentialLocalDataManager.DeleteUserCredential();
    }

    /// <summary>
    /// Removes the existing hearing Lesson detail along wiht wearing time details from the database.
    /// </summary>
    public void ClearTelecareDataExceptConnectionData()
    {
        // The connection flag is reset before the stores are emptied.
        _configurationManager.IsTelecareBluetoothConnectionEnabled = false;
        _hearingProductDataRawLocalDataManager.ClearHearingProductDataRaw();
        _hearingLessonsLocalDataManager.ClearHearingLessonData();
        _audiologistLocalDataManager.ClearZentanixInformation();
        _dailySatisfactionLocalDataManager.ClearDailySatisfaction();
        DisableWearingTimeSync();
    }

    /// <summary>
    /// Applies the HearingProductDataRaw wrapper settings to the relevant components and user interface.
    /// </summary>
    /// <param name="hearingProductDataWrapper"> HearingProductDataRaw wrapper model.</param>
    /// <returns>Operation is successful or not.</returns>
    public bool ApplyHearingProductDataSettings(
        HearingProductDataWrapper hearingProductDataWrapper, HearingDeviceDataWrapper hearingDeviceDataWrapper)
    {
        // Returns false only when the raw product data is null. If the device data is null, the
        // ear side is still applied and the method returns true without touching the Bluetooth
        // flag or the pairing type.
        if (hearingProductDataWrapper.HearingProductDataRaw is not null)
        {
            _foundationConfigurationManager.PairedHiSide = hearingProductDataWrapper.HearingProductDataRaw.earSide;
            // EarSide.Both gives binaural pairing; any other side sets it to false.
            _foundationConfigurationManager.IsBinuaralPairing = hearingProductDataWrapper.HearingProductDataRaw.earSide == EarSide.Both;

            if (hearingDeviceDataWrapper.HearingDeviceData is not null)
            {
                _configurationManager.IsTelecareBluetoothConnectionEnabled =
                    hearingDeviceDataWrapper.HearingDeviceData.DeviceSettings.IsBluetoothCommunicationEnabled;

                // The current pairing type is read before SetPairingType overwrites it, because
                // the mapping below depends on the old value.
                var pairingType = _pairingSetupService.GetCurrentPairingType;

                // BLE types map to Ble (a BLE system linked to telecare); QrCode and QrCodeWithRemote map to QrCodeWithRemote;
                // everything else maps to Telecare.
                if (pairingType.IsBlePairingType())
                {
                    SetPairingType(PairingType.Ble);
                }
                else if (pairingType == PairingType.QrCode || pairingType == PairingType.QrCodeWithRemote)
                {
                    SetPairingType(PairingType.QrCodeWithRemote);
                }
                else
                {
                    SetPairingType(PairingType.Telecare);
                }
            }

            return true;
        }
        return false;
    }

    private void SetPairingType(PairingType pairingType)
    {
        // AppStatus and the foundation configuration are written together so both hold the same
        // pairing type.
        _appStatus.currentSetupType = pairingType;
        _foundationConfigurationManager.PairingType = pairingType;
    }

    /// <summary>
    /// The device's current UTC offset as "UTC+05:30" / "UTC-08:00"; daylight saving is taken from DateTime.Now.
    /// </summary>
    public string GetDeviceTimeZone()
    {
        var offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
        // Custom TimeSpan formats print no sign, so the sign is added by hand. For example, +05:30
        // gives "UTC+05:30", -08:00 gives "-" plus "08:00", and a zero offset gives "UTC+00:00".
        return "UTC" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm");
    }

    private void DisableWearingTimeSync()
    {
        // The wearing-time sync service is resolved from the locator each time this runs, not
        // injected.
        var wearingTimeSync = Locator.CurrentBasic.Resolve<IWearingTimeSync>();
        wearingTimeSync.DisableWearingTimeSync();
    }
}
