/*
 * Fetches hearing product data and hearing device data over HTTP and applies them to the app.
 * ConfigureHearingDevice requests product data first and device data second. A non-Success result
 * at either step logs an error, shows the matching dialog through the error code service, and
 * returns false without going on. When both requests succeed, the device programs are stored in
 * AppStatus and product settings are applied through the setup helper. For some pairing types the
 * programs are also saved and migrated.
 */
using Component.Telecare.Connection.Contracts;
using Component.Telecare.Connection.Models;
using DRALADEX.Core.EnumTypes;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Models;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using Component.Contracts.Models;
using PairingType = Component.Contracts.Models.PairingType;
using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using DRALADEX.Core.Services.Telecare.Interfaces;

namespace DRALADEX.Core.Services.Telecare;

public class HearingAidsService : IHearingAidsService
{
    private readonly IHiConfigurationRepository _hiConfigurationRepository;
    private readonly AppStatus _appStatus;
    private readonly DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare.ITelecareSetupHelper _telecareSetupHelper;
    private readonly DRALADEX.Core.Services.Telecare.Connection.Interfaces.IErrorCodeService _errorCodeService;
    private readonly ILogger<HearingAidsService> _logger;
    private readonly ProgramUtilities _programUtilities;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    public HearingAidsService(IHiConfigurationRepository hiConfigurationRepository,
        AppStatus appStatus, DRALADEX.Core.Interfaces.ViewModels.PairingSetup.Telecare.ITelecareSetupHelper telecareSetupHelper,
        DRALADEX.Core.Services.Telecare.Connection.Interfaces.IErrorCodeService errorCodeService, ILogger<HearingAidsService> logger,
        ProgramUtilities programUtilities, IFoundationConfigurationManager foundationConfigurationManager)
    {
        _hiConfigurationRepository = hiConfigurationRepository;
        _appStatus = appStatus;
        _telecareSetupHelper = telecareSetupHelper;
        _errorCodeService = errorCodeService;
        _logger = logger;
        _programUtilities = programUtilities;
        _foundationConfigurationManager = foundationConfigurationManager;
    }

    /// <summary>
    /// Returns true only after both requests succeed and the settings are applied. If product data
    /// fails, device data is never requested.
    /// </summary>
    public async Task<bool> ConfigureHearingDevice(TelecareConnectionWay specificStrategyConnectionWay)
    {
        var hearingProductDataWrapper = await _hiConfigurationRepository.GetHearingProductData();
        if (hearingProductDataWrapper.ResultState != HttpOperationResultState.Success)
        {
            HandleNotSuccessfulHttpRequest(hearingProductDataWrapper.ResultState, specificStrategyConnectionWay);
            return false;
        }

        var hearingDeviceDataWrapper = await _hiConfigurationRepository.GetHearingDeviceData();
        if (hearingDeviceDataWrapper.ResultState != HttpOperationResultState.Success)
        {
            HandleNotSuccessfulHttpRequest(hearingDeviceDataWrapper.ResultState, specificStrategyConnectionWay);
            return false;
        }

        _logger.LogInformation(
            "Telecare Connection Flow {ConnectionWay}: Configure Hearing Aids successful: {ResultState}",
            hearingDeviceDataWrapper.Message, specificStrategyConnectionWay);
        await ApplyHearingInstrumentSettings(hearingDeviceDataWrapper, hearingProductDataWrapper);

        return true;
    }

    /// <summary>
    /// Logs the connection way and the result state, then shows the dialog. ErrorCodeService falls
    /// back to a generic HTTP error dialog for any state it has no entry for.
    /// </summary>
    private void HandleNotSuccessfulHttpRequest(HttpOperationResultState hearingAidsResultState, TelecareConnectionWay connectionWay)
    {
        _logger.LogError(
            "Telecare Connection Flow {ConnectionWay}: Configure Hearing Aids failed: {ResultState}",
            connectionWay, hearingAidsResultState);
        _errorCodeService.ShowErrorDialog(hearingAidsResultState);
    }

    /// <summary>
    /// Default slider values are set on the program list before it is stored in AppStatus, so the
    /// stored list already carries them.
    /// </summary>
    private async Task ApplyHearingInstrumentSettings(HearingDeviceDataWrapper hearingDeviceDataWrapper, HearingProductDataWrapper hearingProductDataWrapper)
    {
        hearingDeviceDataWrapper.HearingDevicePrograms.SetDefaultSliderValues();
        _appStatus.telecareProgramList = hearingDeviceDataWrapper.HearingDevicePrograms;
        _telecareSetupHelper.ApplyHearingProductDataSettings(hearingProductDataWrapper, hearingDeviceDataWrapper);
        // Only retail hearing aid and generic non-medical importer pairing save the program list
        // and migrate the Telecare programs. Other pairing types stop after the setup helper.
        if (PairingType.RetailHearingAid == _foundationConfigurationManager.PairingType || PairingType.GenericClientImporterNonMedical == _foundationConfigurationManager.PairingType)
        {
            // Saving runs before migration, and each is awaited in turn. An exception from either
            // one propagates out of ConfigureHearingDevice instead of producing a false result.
            await _programUtilities.SaveProgramListFromTelecare();
            await _programUtilities.MigrateTelecareProgramToFoundationPersistency(hearingProductDataWrapper);
        }
    }
}
