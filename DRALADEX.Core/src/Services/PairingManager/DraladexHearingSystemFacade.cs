/*
 * Puts the calls that pairing code needs for device information, hearing-lesson storage, the
 * hands-free service, bonding checks, hearing-system storage and ruleset version checks behind one
 * class. Most methods forward straight to a single dependency. GetSavedDeviceInfo has real logic:
 * it reads the stored Bluetooth IDs per side, logs them, asks the bonding provider for the bond
 * state, and on NotBonded shows a warning and throws. ValidateVersionMismatch starts its check
 * without waiting for it to finish.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Logger;
using DRALADEX.Core.Services.BluetoothLE;
using Component.HearingAidConnection.Abstractions;
using Component.Benchmark;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.Core.Services.HandsFree;
using DRALADEX.Core.Services.HearingSystem;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.PairingManager;

public class DraladexHearingSystemFacade : IDraladexHearingSystemFacade
{
    /// <summary>
    /// Prefix for every log line written by this class.
    /// </summary>
    private const string Header = "[DraladexHearingSystemFacade]";

    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly Repositories.Local.IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
    private readonly IHandsFreeService _handsFreeService;
    private readonly IBleBondingService _bleBondingService;
    private readonly IBondingStateProvider _bondingStateProvider;
    private readonly IHearingSystemPersistenceService _hearingSystemPersistenceService;
    private readonly IHearingSystemStorageService _hearingSystemStorageService;
    private readonly IRulesetVersionInfoService _rulesetVersionInfoService;

    public DraladexHearingSystemFacade(
        IDeviceInformationManager deviceInformationManager,
        Repositories.Local.IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager,
        IHandsFreeService handsFreeService,
        IBleBondingService bleBondingService,
        BluetoothLE.IBondingStateProvider bondingStateProvider,
        IHearingSystemPersistenceService hearingSystemPersistenceService,
        IHearingSystemStorageService hearingSystemStorageService,
        IRulesetVersionInfoService rulesetVersionInfoService)
    {
        _deviceInformationManager = deviceInformationManager;
        _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
        _handsFreeService = handsFreeService;
        _bleBondingService = bleBondingService;
        _bondingStateProvider = bondingStateProvider;
        _hearingSystemPersistenceService = hearingSystemPersistenceService;
        _hearingSystemStorageService = hearingSystemStorageService;
        _rulesetVersionInfoService = rulesetVersionInfoService;
    }

    /// <summary>
    /// Sets firmware revision and model number for both sides to empty strings rather than null.
    /// </summary>
    public void ResetDeviceInformation()
    {
        _deviceInformationManager.FirmwareRevisionLeft = "";
        _deviceInformationManager.FirmwareRevisionRight = "";
        _deviceInformationManager.ModelNumberLeft = "";
        _deviceInformationManager.ModelNumberRight = "";
    }

    /// <summary>
    /// Clears both the stored lesson data and its rating, in that order.
    /// </summary>
    public void ClearHearingLesson()
    {
        _hearingLessonDetailLocalDataManager.ClearHearingLessonData();
        _hearingLessonDetailLocalDataManager.ClearHearingLessonRating();
    }

    public async Task StopHandsFreeService()
    {
        await _handsFreeService.StopServiceAsync();
    }

    public async Task StartHandsFreeService()
    {
        await _handsFreeService.StartServiceAsync();
    }

    /// <summary>
    /// Returns the stored side-to-ID map only when the hearing system is not reported as NotBonded;
    /// every other bond state lets the map through unchanged.
    /// </summary>
    public async Task<Dictionary<Side, Guid>> GetSavedDeviceInfo(CancellationToken cancellationToken)
    {
        // get bonded device information
        Dictionary<Side, Guid> savedDeviceInfo = await _hearingSystemPersistenceService.GetStoredBluetoothIds();

        // Logs one line per stored side, so an empty map produces no log lines but is still
        // checked for bonding.
        foreach (KeyValuePair<Side, Guid> deviceInfo in savedDeviceInfo)
        {
            Log.Message($"{Header} Getting bonded {deviceInfo.Key} device with ID {deviceInfo.Value}.");
        }

        // check bonding status of hearing system
        BondState bondState = await _bondingStateProvider.GetBondState(savedDeviceInfo, cancellationToken);
        // validating bonding state
        if (bondState == BondState.NotBonded)
        {
            // The warning is awaited before the exception is thrown, so the user sees it even
            // though the caller gets an error.
            await _bleBondingService.ShowHearingSystemNotBondedWarning();
            throw new HearingSystemNotBondedAnymoreException();
        }
        return savedDeviceInfo;
    }

    public async Task SaveTheHearingSystemInformation(IHearingSystem hearingSystem)
    {
        await _hearingSystemStorageService.SaveTheHearingSystemInformation(hearingSystem);
    }

    public void TrackBleFailure(string errorMessage)
    {
        _hearingSystemStorageService.TrackBleFailure(errorMessage);
    }

    public void ValidateVersionMismatch(IHearingSystem hearingSystem)
    {
        // The token comes from a new CancellationTokenSource that is not kept anywhere, so nothing
        // can cancel this check. The method returns before the check completes.
        _rulesetVersionInfoService.ValidateVersionMismatchAsync(hearingSystem,new CancellationTokenSource().Token).FireAndForgetSafeAsync();
    }
}
