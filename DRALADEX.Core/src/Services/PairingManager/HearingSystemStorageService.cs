/*
 * Persists what a newly connected hearing system reports and starts the services that depend on
 * it. SaveTheHearingSystemInformation is the only public entry point besides TrackBleFailure. It
 * starts firmware-version tracking and acoustic-address saving without awaiting them, so they
 * overlap with the steps that follow. It then awaits device information, the configuration update,
 * step-counter support, digital-assistant info and hearing aid context in a fixed order. Motion
 * detection is also started unawaited, and the pairing side is set synchronously. Several helpers
 * catch and log their own exceptions so that one failed read does not stop the later steps.
 */
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using Component.Benchmark;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.Wellbeing.Abstractions;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Utilities;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Wellbeing.Abstractions;
using WSA.Foundation.General;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using static BleWrapper.Core.TaskExtensions;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.Services.MotionDetection;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Services.PairingManager;

public class HearingSystemStorageService : IHearingSystemStorageService
{
    /// <summary>
    /// Prefix for the log lines written by StartMotionDetection.
    /// </summary>
    private const string Header = "[HearingSystemStorageService]";
    private readonly IMotionDetectionService _motionDetectionService;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly IConfigurationService _configurationService;
    private readonly IConfigurationFacade _configurationFacade;
    private readonly IRegulatoryDataTrackingService _regulatoryDataTrackingService;
    private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;
    private readonly IHearingAidContextProvider _hearingAidContextProvider;

    public HearingSystemStorageService(IMotionDetectionService motionDetectionService,
        IFoundationConfigurationManager foundationConfigurationManager,
        IDeviceInformationManager deviceInformationManager, IConfigurationService configurationService,
        IConfigurationFacade configurationFacade, IRegulatoryDataTrackingService regulatoryDataTrackingService,
        IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler,
        IHearingAidContextProvider hearingAidContextProvider)
    {
        _motionDetectionService = motionDetectionService;
        _foundationConfigurationManager = foundationConfigurationManager;
        _deviceInformationManager = deviceInformationManager;
        _configurationService = configurationService;
        _configurationFacade = configurationFacade;
        _regulatoryDataTrackingService = regulatoryDataTrackingService;
        _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
        _hearingAidContextProvider = hearingAidContextProvider;
    }

    /// <summary>
    /// The tasks started unawaited on the first lines can still be running when later steps, or
    /// this method itself, complete. Nothing after them may rely on firmware versions or acoustic
    /// addresses already being stored. An exception from UpdateConfigurationInDb or
    /// StoreStepCounterSupported ends the method and skips every step after it.
    /// </summary>
    public async Task SaveTheHearingSystemInformation(IHearingSystem hearingSystem)
    {
        TrackBleActionData(hearingSystem).FireAndForgetSafeAsync();
        SaveAcousticAddresses(hearingSystem).FireAndForgetSafeAsync();
        await SaveDeviceInformation(hearingSystem);
        await _configurationFacade.UpdateConfigurationInDb(hearingSystem);
        // Not awaited, so the pairing side is set while the motion-detection enabled and supported
        // checks may still be pending.
        StartMotionDetection().AsFireAndForget();
        SetPerformanceLevelInDbFromConnectedDevice(hearingSystem);
        await StoreStepCounterSupported(hearingSystem);
        await UpdateDigitalAssistantHiConfiguration();
        await _hearingAidContextProvider.InitializeHearingAidContextAsync();
    }

    /// <summary>
    /// Queries support on the master side only. An AppBaseException is logged and the stored flag
    /// is left unchanged. Any other exception propagates and skips the digital-assistant update and
    /// context initialization.
    /// </summary>
    private async Task StoreStepCounterSupported(IHearingSystem hearingSystem)
    {
        bool hasStepCounter;
        try
        {
            hasStepCounter = await hearingSystem.Wellbeing()
                    .IsStepCounterSupportedAsync(hearingSystem.MasterSide, CancellationToken.None);
        }
        catch (AppBaseException ex)
        {
            Log.Error("Exception reading out step counter supported", ex.Message);
            return;
        }

        await _configurationService.SetConfiguration(ConfigurationKeys.StepCounterSupported, hasStepCounter);
    }

    /// <summary>
    /// Both firmware reads are awaited one after the other, left then right, while the dictionary
    /// is being built. A side that is absent or fails to read is recorded as DataUnavailable.
    /// </summary>
    private async Task TrackBleActionData(IHearingSystem hearingSystem)
    {
        await _regulatoryDataTrackingService.TrackRegulatoryData(DataTrackingEventType.BleAction,
            new Dictionary<string, string?>
            {
                { DataTrackingName.FWVersionLeft, await GetFirmwareVersionStringAsync(hearingSystem, Side.Left) },
                { DataTrackingName.FWVersionRight, await GetFirmwareVersionStringAsync(hearingSystem, Side.Right) }
            });
    }

    /// <summary>
    /// Falls through to DataUnavailable when the side is missing, the read throws, or side is
    /// neither Left nor Right. For example, on a right-only system a request for Side.Left matches
    /// the first guarded case, breaks out of the switch, and returns DataUnavailable.
    /// </summary>
    private static async Task<string?> GetFirmwareVersionStringAsync(IHearingSystem hearingSystem, Side side)
    {
        try
        {
            switch (side)
            {
                // The guarded cases come before the plain ones, so a side the system lacks never
                // reaches the firmware read.
                case Side.Left when !hearingSystem.HasSide(Side.Left):
                case Side.Right when !hearingSystem.HasSide(Side.Right):
                    break;
                case Side.Left:
                case Side.Right:
                    var version = await hearingSystem.FirmwareVersion().GetAsync(side, CancellationToken.None);
                    return version.ToString();
            }
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }

        return Constants.DataUnavailable;
    }

    /// <summary>
    /// The tracking call is not awaited here, so this method returns before tracking finishes.
    /// </summary>
    public void TrackBleFailure(string errorMessage)
    {
        var values = new Dictionary<string, string?>
        {
            { DataTrackingName.PairingFailed, errorMessage }
        };
        _regulatoryDataTrackingService.TrackRegulatoryData(DataTrackingEventType.AppSetup, values);
    }

    /// <summary>
    /// The enabled flag is checked first without touching the device. The support query runs only
    /// when the flag is set, and start runs only when both checks pass.
    /// </summary>
    private async Task StartMotionDetection()
    {
        if (!_motionDetectionService.State.IsEnabled())
        {
            Log.Message($"{Header} Motion Detection is not enabled - return.");
            return;
        }

        if (!await _motionDetectionService.IsSupported(CancellationToken.None))
        {
            Log.Message($"{Header} Motion Detection is not supported - return.");
            return;
        }

        await _motionDetectionService.StartAsync();
    }

    private async Task UpdateDigitalAssistantHiConfiguration()
    {
        await _digitalAssistantComponentStateHandler.UpdateDigitalAssistantInfo();
    }

    /// <summary>
    /// Sets only the paired side and the binaural flag. Two sides gives Both and binaural true.
    /// Left only gives Left and false. Any other case, including no sides at all, gives Right and
    /// false.
    /// </summary>
    private void SetPerformanceLevelInDbFromConnectedDevice(IHearingSystem hearingSystem)
    {
        try
        {
            if (hearingSystem.Sides.Count() == 2)
            {
                _foundationConfigurationManager.PairedHiSide = EarSide.Both;
            }
            else
            {
                _foundationConfigurationManager.PairedHiSide = hearingSystem.HasSide(Side.Left)
                    ? EarSide.Left
                    : EarSide.Right;
            }

            // Derived from the side just assigned, so the two values cannot disagree after a
            // successful run.
            _foundationConfigurationManager.IsBinuaralPairing =
                _foundationConfigurationManager.PairedHiSide == EarSide.Both;
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }

    /// <summary>
    /// Each present side's address is read and stored as a byte. A null result stores 0x00. Because
    /// one try block covers both sides, an exception on the left read leaves the right address
    /// unread and unchanged.
    /// </summary>
    private async Task SaveAcousticAddresses(IHearingSystem hearingSystem)
    {
        try
        {
            if (hearingSystem.HasSide(Side.Left))
            {
                var foundationConfigurationManagerLocal = _foundationConfigurationManager;
                var acousticAddressLeft =
                    await hearingSystem.AcousticAddress().GetAsync(Side.Left, CancellationToken.None);
                foundationConfigurationManagerLocal.AcousticAddressLeft = (byte)(acousticAddressLeft?.Address ?? 0x00);
            }

            if (hearingSystem.HasSide(Side.Right))
            {
                var foundationConfigurationManagerLocal = _foundationConfigurationManager;
                var acousticAddressRight =
                    await hearingSystem.AcousticAddress().GetAsync(Side.Right, CancellationToken.None);
                foundationConfigurationManagerLocal.AcousticAddressRight = (byte)(acousticAddressRight?.Address ?? 0x00);
            }
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }

    /// <summary>
    /// Name and brand come from the master side; each side's name is its model number. Serial numbers are written both
    /// to the device-information manager and to configuration. A failure part-way leaves earlier fields
    /// written and later ones unchanged.
    /// </summary>
    private async Task SaveDeviceInformation(IHearingSystem bleHearingSystem)
    {
        try
        {
            _deviceInformationManager.DeviceName =
                bleHearingSystem.DiscoveryInformation().GetName(bleHearingSystem.MasterSide);
            _deviceInformationManager.ManufacturerName = (await bleHearingSystem.DiscoveryInformation()
                    .GetBrandAsync(bleHearingSystem.MasterSide, CancellationToken.None))
                .ToString();

            if (bleHearingSystem.HasSide(Side.Left))
            {
                var serialNumberLeft =
                    bleHearingSystem.DiscoveryInformation().GetSerialNumber(Side.Left);
                _deviceInformationManager.SerialNumberLeft = serialNumberLeft;
                _deviceInformationManager.ModelNumberLeft = bleHearingSystem.DiscoveryInformation().GetName(Side.Left);
                await _configurationService.SetConfiguration(ConfigurationKeys.SerialNumberLeft, serialNumberLeft);
            }

            if (bleHearingSystem.HasSide(Side.Right))
            {
                var serialNumberRight =
                    bleHearingSystem.DiscoveryInformation().GetSerialNumber(Side.Right);
                _deviceInformationManager.SerialNumberRight = serialNumberRight;
                _deviceInformationManager.ModelNumberRight = bleHearingSystem.DiscoveryInformation().GetName(Side.Right);
                await _configurationService.SetConfiguration(ConfigurationKeys.SerialNumberRight, serialNumberRight);
            }
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }
}
