/*
 * Fills a remote-control configuration file and the foundation configuration after a hearing
 * system is paired, either by QR code over the acoustic link or over Bluetooth. Each public method
 * first reads the program count from the master side, builds one Program per ID from 0 to n-1,
 * saves the list through the repository and stores it on the file. Then, per side, it writes the
 * acoustic and RF addresses and fills feature flags, firmware versions, brand and platform into
 * the same file, querying per-program features with the first program's ID. The left side is
 * handled before the right, so the right side's call last writes any field that does not take a
 * side.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.RemoteControl;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using Log = WSA.Foundation.Logger.Log;
using AcousticHearingSystem = WSA.Foundation.Acoustic.Abstractions.IHearingSystem;
using BluetoothHearingSystem = WSA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace DRALADEX.Core.Services.DBManager.Migration;

public class ConfigurationFileUpdater : IConfigurationFileUpdater
{
    /// <summary>
    /// Turns the name label read from the device into the numeric label stored on each Program; the
    /// result depends on the device's platform and brand as well as the label.
    /// </summary>
    private readonly IProgramNameToProgramNameLabelMapper _programNameToProgramNameLabelMapper;
    /// <summary>
    /// Receives every non-empty program list built here; an empty list returns before saving, so
    /// nothing is saved.
    /// </summary>
    private readonly IProgramRepository _programRepository;
    /// <summary>
    /// Decides only whether the Bluetooth path reads HiType from the device or uses
    /// HiCrosType.Normal.
    /// </summary>
    private readonly IHiPlatformService _hiPlatformService;

    public ConfigurationFileUpdater(IProgramNameToProgramNameLabelMapper programNameToProgramNameLabelMapper,
    IProgramRepository programRepository, IHiPlatformService hiPlatformService)
    {
        _programNameToProgramNameLabelMapper = programNameToProgramNameLabelMapper;
        _programRepository = programRepository;
        _hiPlatformService = hiPlatformService;
    }

    /// <summary>
    /// The program list is read once from the master side and shared by both sides' settings. The
    /// per-side writes follow, left then right.
    /// </summary>
    public async Task SetConfigurationFileForQRCodePairing(IFoundationConfigurationManager foundationConfiguration,  RtConfigFile rtConfigFile, AcousticHearingSystem arcHearingSystem, 
    CancellationToken cancellationToken)
    {
        // This must run first, because both side branches test ProgramList.Any() and pass its
        // first ProgramID. Since IDs are assigned from 0, that first ID is ProgramId 0 whenever
        // the list is non-empty.
        rtConfigFile.ProgramList = await SetProgramsFromArcHearing(
            arcHearingSystem.MasterSide, arcHearingSystem, cancellationToken);

        // With two sides and at least one program, this branch runs even if HasSide(Left) is
        // false. When the program list is empty, it runs only if HasSide(Left) is true, and then
        // only the addresses are written.
        if (arcHearingSystem.HasSide(Side.Left) || (arcHearingSystem.Sides.Count() == 2 && rtConfigFile.ProgramList.Any()))
        {
            // The address returned by the acoustic interface is narrowed to a byte before it is
            // stored.
            foundationConfiguration.AcousticAddressLeft =
                    (byte)(await arcHearingSystem.Acoustic().GetAsync(Side.Left, cancellationToken)).Address;
            // The RF address is the side's device GUID in its string form.
            foundationConfiguration.RfAddressLeft = arcHearingSystem.DeviceInformation().GetGuid(Side.Left).ToString();
            if (rtConfigFile.ProgramList.Any())
            {
                // A failure inside this call is logged there and not rethrown, so the right side
                // is still processed afterwards.
                await SetConfigFileForArcHearing(Side.Left, rtConfigFile, arcHearingSystem, (ProgramId)rtConfigFile.ProgramList.First().ProgramID, cancellationToken);
            }
        }

        // Runs after the left branch. Any config field without a per-side setter, such as
        // BrandCode or Platform, keeps the right side's value when both branches complete.
        if (arcHearingSystem.HasSide(Side.Right) || (arcHearingSystem.Sides.Count() == 2 && rtConfigFile.ProgramList.Any()))
        {
            foundationConfiguration.AcousticAddressRight =
                    (byte)(await arcHearingSystem.Acoustic().GetAsync(Side.Right, cancellationToken)).Address;
            foundationConfiguration.RfAddressRight = arcHearingSystem.DeviceInformation().GetGuid(Side.Right).ToString();
            if (rtConfigFile.ProgramList.Any())
            {
                await SetConfigFileForArcHearing(Side.Right, rtConfigFile, arcHearingSystem, (ProgramId)rtConfigFile.ProgramList.First().ProgramID, cancellationToken);
            }
        }
    }

    /// <summary>
    /// Unlike the QR path, each side is written only when it is present and the device reported at
    /// least one program. With zero programs, neither the addresses nor the config file are touched
    /// here; only the empty ProgramList is assigned.
    /// </summary>
    public async Task SetConfigurationFileForBlePairing(IFoundationConfigurationManager foundationConfiguration, RtConfigFile rtConfigFile, BluetoothHearingSystem bleHearingSystem, 
    CancellationToken cancellationToken)
    {
        // Programs come from the master side inside SetProgramsFromBleHearing. The list must be
        // set before the side checks, which depend on it.
        rtConfigFile.ProgramList = await SetProgramsFromBleHearing(bleHearingSystem, cancellationToken);

        if (bleHearingSystem.HasSide(Side.Left) && rtConfigFile.ProgramList.Any())
        {
            foundationConfiguration.AcousticAddressLeft =
                    (byte)(await bleHearingSystem.AcousticAddress().GetAsync(Side.Left, cancellationToken)).Address;
            // The Bluetooth path takes the GUID from discovery information instead of device
            // information.
            foundationConfiguration.RfAddressLeft = bleHearingSystem.DiscoveryInformation().GetGuid(Side.Left).ToString();
            // The first program's ID, 0 here, is used for the IntelliZoom and SLNF support
            // queries.
            await SetConfigFileForBleHearing(Side.Left, rtConfigFile, bleHearingSystem, (ProgramId)rtConfigFile.ProgramList.First().ProgramID, cancellationToken);
        }

        if (bleHearingSystem.HasSide(Side.Right) && rtConfigFile.ProgramList.Any())
        {
            foundationConfiguration.AcousticAddressRight =
                    (byte)(await bleHearingSystem.AcousticAddress().GetAsync(Side.Right, cancellationToken)).Address;
            foundationConfiguration.RfAddressRight = bleHearingSystem.DiscoveryInformation().GetGuid(Side.Right).ToString();
            await SetConfigFileForBleHearing(Side.Right, rtConfigFile, bleHearingSystem, (ProgramId)rtConfigFile.ProgramList.First().ProgramID, cancellationToken);
        }
    }

    /// <summary>
    /// Builds the Bluetooth program list. For example, a device reporting 3 programs yields
    /// Programs with IDs 0, 1 and 2, each filled by SetRtProgramForBle, and then saves and returns
    /// them in that order.
    /// </summary>
    private async Task<IList<Component.RemoteControl.Models.Program>> SetProgramsFromBleHearing(BluetoothHearingSystem bleHearingSystem, CancellationToken cancellationToken)
    {
        var programs = new List<Component.RemoteControl.Models.Program>();

        var numberOfPrograms = await bleHearingSystem.Program().GetNumberOfProgramsAsync(bleHearingSystem.MasterSide, cancellationToken);
        // With no programs, a warning is logged and an empty list is returned without calling the
        // repository.
        if (numberOfPrograms == 0)
        {
            Log.Warning(
                "Tried parsing programs from BleHearingAid without any configured Programs!");
            return programs;
        }

        for (var i = 0; i < numberOfPrograms; ++i)
        {
            var programId = (ProgramId)i;
            // Each program starts from the default left/right volumes and default sliders; ID, name
            // label, selectability and the controls it offers come from the device.
            var program = new Component.RemoteControl.Models.Program(Constants.DefaultLeftVolume, Constants.DefaultRightVolume);
            program.SetDefaultSliderValues();
            await SetRtProgramForBle(program, bleHearingSystem, programId, cancellationToken);
            programs.Add(program);
        }

        // Saved only after every program is filled, so an exception from a device call leaves
        // nothing saved.
        _programRepository.SavePrograms(programs);
        return programs;
    }

    /// <summary>
    /// Same loop as the Bluetooth version, but every device call goes to the given side, which the
    /// caller passes as the master side.
    /// </summary>
    private async Task<IList<Component.RemoteControl.Models.Program>> SetProgramsFromArcHearing(Side side, AcousticHearingSystem arcHearingSystem, CancellationToken cancellationToken)
    {
        var programs = new List<Component.RemoteControl.Models.Program>();

        var numberOfPrograms = await arcHearingSystem.Program().GetNumberOfProgramsAsync(side, cancellationToken);
        if (numberOfPrograms == 0)
        {
            Log.Warning(
                "Tried parsing programs from BleHearingAid without any configured Programs!");
            return programs;
        }

        for (var i = 0; i < numberOfPrograms; ++i)
        {
            var programId = (ProgramId)i;
            var program = new Component.RemoteControl.Models.Program(Constants.DefaultLeftVolume, Constants.DefaultRightVolume);
            program.SetDefaultSliderValues();
            await SetRtProgramForArc(side, program, arcHearingSystem, programId, cancellationToken);
            programs.Add(program);
        }

        _programRepository.SavePrograms(programs);
        return programs;
    }

    /// <summary>
    /// Reads platform, brand and name label from the master side for each program, even though they
    /// do not depend on the loop index except through the label query.
    /// </summary>
    private async Task SetRtProgramForBle(Component.RemoteControl.Models.Program program, BluetoothHearingSystem bleHearingSystem, ProgramId programId, CancellationToken cancellationToken)
    {
        program.ProgramID = (int)programId;

        var platform = await bleHearingSystem.Platform().GetAsync(bleHearingSystem.MasterSide, cancellationToken);
        var brand = await bleHearingSystem.DiscoveryInformation().GetBrandAsync(bleHearingSystem.MasterSide, cancellationToken);
        var programNameLabel = await bleHearingSystem.Program().GetNameLabelAsync(bleHearingSystem.MasterSide, programId, cancellationToken);

        // The mapper combines the raw name label with the platform and brand to produce the stored
        // label number.
        var programNameLabelNumber = _programNameToProgramNameLabelMapper.ConvertProgramNameToProgramNameLabelNumber(programNameLabel, platform, brand);

        program.ProgramNameLabel = programNameLabelNumber;
        program.IsSelectable = await bleHearingSystem.Program().IsSelectableAsync(bleHearingSystem.MasterSide, programId, cancellationToken);

        // The controls the hearing system offers: its volume and sound balance, the tinnitus noiser where one of
        // the aids has it, and the CROS volume on a side fitted as CROS or BiCROS.
        program.VcAvailable = bleHearingSystem.Volume() != null;
        program.ScAvailable = bleHearingSystem.SoundBalance() != null;
        // Reset to false first so the loop can OR in support from each side. A single supporting
        // side makes it true.
        program.TinitusMaskerVcAvailable = false;
        foreach (var side in bleHearingSystem.Sides)
        {
            program.TinitusMaskerVcAvailable |= bleHearingSystem.Tinnitus() != null && await bleHearingSystem.Tinnitus().IsSupportedAsync(side, cancellationToken);
        }

        var crosVolume = bleHearingSystem.CrosVolume();
        // Without a CROS volume interface, both CROS flags keep whatever value the new Program was
        // constructed with.
        if (crosVolume != null)
        {
            // A side counts as CROS-capable only if it is fitted and reports CROS or BiCROS. The
            // BiCROS check runs only when the CROS check returns false.
            program.CrosVcAvailableLeft = bleHearingSystem.HasSide(Side.Left)
                && (await crosVolume.IsCrosAsync(Side.Left, cancellationToken) || await crosVolume.IsBiCrosAsync(Side.Left, cancellationToken));
            program.CrosVcAvailableRight = bleHearingSystem.HasSide(Side.Right)
                && (await crosVolume.IsCrosAsync(Side.Right, cancellationToken) || await crosVolume.IsBiCrosAsync(Side.Right, cancellationToken));
        }
    }

    /// <summary>
    /// The acoustic path sets only ID, name label and selectability. Control availability flags are
    /// not touched here.
    /// </summary>
    private async Task SetRtProgramForArc(Side side, Component.RemoteControl.Models.Program program, AcousticHearingSystem arcHearingSystem, ProgramId programId, CancellationToken cancellationToken)
    {
        program.ProgramID = (int)programId;

        var platform = await arcHearingSystem.DeviceInformation().GetPlatformAsync(side, cancellationToken);
        var brand = await arcHearingSystem.DeviceInformation().GetBrandAsync(side, cancellationToken);
        var programNameLabel = await arcHearingSystem.Program().GetNameLabelAsync(side, programId, cancellationToken);

        var programNameLabelNumber = _programNameToProgramNameLabelMapper.ConvertProgramNameToProgramNameLabelNumber(programNameLabel, platform, brand);

        program.ProgramNameLabel = programNameLabelNumber;
        program.IsSelectable = await arcHearingSystem.Program().IsSelectableAsync(side, programId, cancellationToken);
    }

    /// <summary>
    /// Fills one side's view of the Bluetooth device into the shared config file. Any exception is
    /// logged and swallowed, so fields written before the failing call keep their new values, and
    /// later fields keep earlier ones, possibly from the left side.
    /// </summary>
    private async Task SetConfigFileForBleHearing(Side earSide, RtConfigFile configFile, BluetoothHearingSystem hearingSystem,
    ProgramId programId, CancellationToken cancellationToken)
    {
        try
        {
            configFile.Platform = (int)(await hearingSystem.Platform().GetAsync(earSide, cancellationToken));

            var intelliZoomAvailable = await hearingSystem.IntelliZoom().IsSupportedAsync(earSide, programId, cancellationToken);
            var firmwareVersion = await hearingSystem.FirmwareVersion().GetAsync(earSide, cancellationToken);
            // A null firmware version is stored as 0.0 for that side.
            configFile.SetFirmwareMajorVersion(earSide, firmwareVersion?.Major ?? 0);
            configFile.SetFirmwareMinorVersion(earSide, firmwareVersion?.Minor ?? 0);

            configFile.ArcEnabled = true;
            configFile.BrandCode = (int)(await hearingSystem.DiscoveryInformation().GetBrandAsync(earSide, cancellationToken));
            configFile.NeleAvailable = await hearingSystem.Nele().IsSupportedAsync(earSide, cancellationToken);

            // True only when the system reports exactly two sides.
            configFile.BinuaralFitted = hearingSystem.Sides.Count() == 2;
            configFile.IntelliZoomAvailable = intelliZoomAvailable;
            // IntelliLook availability mirrors IntelliZoom support; it has no query of its own.
            configFile.IntelliLookAvailable = intelliZoomAvailable;
            configFile.SideLookAvailable = await hearingSystem.Slnf().IsSupportedAsync(earSide, programId, cancellationToken);

            // True only when the indicator is On; any other value gives false.
            configFile.LowBatteryInd = await hearingSystem.Battery().GetLowBatteryIndicatorAsync(earSide, cancellationToken) == SystemSoundIndicator.On;
            configFile.VcDecoupled = await hearingSystem.Volume().IsDecoupledAsync(earSide, cancellationToken);
            configFile.TinnitusDecoupled = await hearingSystem.Tinnitus().IsDecoupledAsync(earSide, cancellationToken);

            // This decision is made by the platform service, not by the platform value read for
            // this side above.
            if (_hiPlatformService.IsPlatformHigherThanD10())
            {
                configFile.HiType = (HiCrosType)await hearingSystem.DiscoveryInformation().GetHiTypeAsync(earSide, cancellationToken);
            }
            else
            {
                configFile.HiType = HiCrosType.Normal;
            }

            // Any power-on delay other than Off sets the indicator.
            configFile.VcPowerOnPosInd = (await hearingSystem.Battery().GetPowerOnDelayAsync(earSide, cancellationToken)) != Delay.Off;
            // All three step sizes are fixed at 0 regardless of the device.
            configFile.VcStepSize = 0;
            configFile.ScStepSize = 0;
            configFile.TinnitusStepSize = 0;

            // Aad is true when the motion interface reports that information can be written on
            // this side.
            configFile.Aad = await hearingSystem.Motion().CanWriteInformationAsync(earSide, cancellationToken);
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }

    /// <summary>
    /// Static because it uses no injected services. Compared with the Bluetooth version, Nele, Aad
    /// and the power-on indicator are fixed to false, and HiType is not written.
    /// </summary>
    private static async Task SetConfigFileForArcHearing(Side earSide, RtConfigFile configFile, AcousticHearingSystem arcHearingSystem,
    ProgramId programId, CancellationToken cancellationToken)
    {
        try
        {
            var intelliZoomAvailable = await arcHearingSystem.IntelliZoom().IsSupportedAsync(earSide, programId, cancellationToken);
            // Firmware comes from device information on this path; a null version again becomes
            // 0.0 for the side.
            var firmwareVersion = await arcHearingSystem.DeviceInformation().GetFirmwareVersionAsync(earSide, cancellationToken);
            configFile.SetFirmwareMajorVersion(earSide, firmwareVersion?.Major ?? 0);
            configFile.SetFirmwareMinorVersion(earSide, firmwareVersion?.Minor ?? 0);

            configFile.ArcEnabled = true;
            configFile.BrandCode = (int)(await arcHearingSystem.DeviceInformation().GetBrandAsync(earSide, cancellationToken));
            configFile.NeleAvailable = false;

            configFile.BinuaralFitted = arcHearingSystem.Sides.Count() == 2;
            configFile.IntelliZoomAvailable = intelliZoomAvailable;
            configFile.IntelliLookAvailable = intelliZoomAvailable;
            configFile.SideLookAvailable = await arcHearingSystem.Slnf().IsSupportedAsync(earSide, programId, cancellationToken);
            // Platform is written after the feature queries here, so a failure earlier in the
            // block leaves the previous Platform value in place.
            configFile.Platform = (int)(await arcHearingSystem.DeviceInformation().GetPlatformAsync(earSide, cancellationToken));

            configFile.LowBatteryInd = await arcHearingSystem.Battery().GetLowBatteryIndicatorAsync(earSide, cancellationToken) == SystemSoundIndicator.On;
            configFile.VcDecoupled = await arcHearingSystem.Volume().IsDecoupledAsync(earSide, cancellationToken);
            configFile.TinnitusDecoupled = await arcHearingSystem.Tinnitus().IsDecoupledAsync(earSide, cancellationToken);
            configFile.Aad = false;
            configFile.VcPowerOnPosInd = false;
            configFile.VcStepSize = 0;
            configFile.ScStepSize = 0;
            configFile.TinnitusStepSize = 0;
        }
        catch (Exception e)
        {
            // Logged and swallowed like the Bluetooth path, so
            // SetConfigurationFileForQRCodePairing continues with the next side.
            Log.Exception(e);
        }
    }
}
