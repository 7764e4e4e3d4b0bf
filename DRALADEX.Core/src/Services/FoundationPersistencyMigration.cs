/*
 * Copies one side's hearing-instrument settings from an RtConfigFile into the parameter store for
 * a device guid, stamping each value with a checksum. MigrateConfigurationAsync first reads the
 * checksum stored with the NumberOfPrograms parameter and returns true without writing when it is
 * set and not below the side's CRC. Otherwise it starts one SetParameterAsync write per setting
 * and seven more per program slot, awaits them all together, and reports success only if every
 * write returned true. MigrateDirectionalHearing rewrites just the IntelliZoom and side-look flags
 * with the same helpers and no checksum gate. Both methods run SanityCheck first.
 */
using System.Diagnostics;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using WSA.Foundation.Logger;
using WSA.Foundation.Persistency.Abstractions;
using WSA.Foundation.Persistency.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services;

public class FoundationPersistencyMigration : IFoundationPersistencyMigration
{
    private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
    private readonly IProgramRepository _programRepository;
    private readonly IProgramClientHelper _programClientHelper;

    public FoundationPersistencyMigration(IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, IProgramRepository programRepository,
        IProgramClientHelper programClientHelper, IBrandConverter brandConverter)
    {
        _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        _programRepository = programRepository;
        _programClientHelper = programClientHelper;
        _brandConverter = brandConverter;
    }

    /// <summary>
    /// Returns false when any write reports false or throws a non-cancellation exception.
    /// Cancellation exceptions propagate. An arcAddress of 0 means no configured acoustic address
    /// is written.
    /// </summary>
    public async Task<bool> MigrateConfigurationAsync(Side side, Guid guid, RtConfigFile configFile, byte arcAddress, CancellationToken cancellationToken)
    {
        // Log context prefix, for example "[Left - <guid>]", used by every log message in this
        // call.
        var name = $"[{side} - {guid}]";

        SanityCheck(side, configFile, cancellationToken);

        // NumberOfPrograms is written in this same batch with the request checksum, so its stored
        // checksum records the CRC of the last migration that got that far.
        var persistedChecksum = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync<byte>(
            HearingInstrumentParameterKeys.NumberOfPrograms(side, guid), cancellationToken);

        // Each side has its own CRC, and nearly every write below is stamped with it. Example:
        // persisted 5 and request 7 means migrate; persisted 7 and request 7 means skip.
        var requestChecksum = side == Side.Left ? configFile.CrcLeft : configFile.CrcRight;
        // A persisted checksum at or above the request's means nothing is rewritten.
        // -1 is treated as "nothing persisted yet".
        if(persistedChecksum.Parameter.Checksum != -1 && persistedChecksum.Parameter.Checksum >= requestChecksum)
        {
            Log.Message($"We are already up to date. Persisted checksum is {persistedChecksum.Parameter.Checksum} - no need to migrate configuration {configFile}", name);
            return true;
        }

        // Each write starts as soon as it is added here. Nothing orders the writes against each
        // other; the list exists only so they can be awaited together.
        var tasks = new List<Task<bool>>();

        Log.Message("Starting configuration migration.", name);

        var stopwatch = new Stopwatch();
        stopwatch.Start();

        // Skipped for arcAddress 0, which the four-argument overload always passes. This write is
        // stamped with QrCheckSum instead of the side CRC.
        if (arcAddress != 0)
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.ConfiguredAcousticAddress(side, guid), arcAddress, configFile.QrCheckSum, cancellationToken));

        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.AcousticEnabled(side, guid), configFile.ArcEnabled, requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.AcousticPairingOverRfDisabled(side, guid), configFile.ArcPairingOverRfDisabled, requestChecksum,
            cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled(side, guid), configFile.TinnitusDecoupled, requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VolumeControlDecoupled(side, guid), configFile.VcDecoupled, requestChecksum, cancellationToken));

        // The config step sizes are one below the VolumeControlStepSize enum values, so a raw 0
        // becomes enum value 1. The same offset applies to the sound balance and tinnitus step
        // sizes.
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VolumeControlStepSize(side, guid), (VolumeControlStepSize)(configFile.VcStepSize + 1), requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.SoundBalanceStepSize(side, guid), (VolumeControlStepSize)(configFile.ScStepSize + 1), requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize(side, guid), (VolumeControlStepSize)(configFile.TinnitusStepSize + 1), requestChecksum,
            cancellationToken));

        tasks.Add(SetIntelliZoom(side, guid, configFile, requestChecksum, cancellationToken));
        tasks.Add(SetSlnf(side, guid, configFile, requestChecksum, cancellationToken));

        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.AutomaticActivityDetectionEnabled(side, guid), configFile.Aad, requestChecksum, cancellationToken));

        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.NeleAvailable(side, guid), configFile.NeleAvailable, requestChecksum, cancellationToken));

        // The raw per-side value is kept as an int so the 255 comparison below works on the
        // unconverted number.
        int batteryType = side == Side.Left ? configFile.BatteryTypeLeft : configFile.BatteryTypeRight;
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.BatteryType(side, guid), (BatteryType)batteryType, requestChecksum, cancellationToken));
        // When our HI is not recharacable battery type is unsupported (for kiki 27, kiki 26 and kiki 20 the battery type firmware reports 255) 
        if (batteryType != 255)
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsRechargeable(side, guid), ((BatteryType)batteryType).IsRechargeable(), requestChecksum, cancellationToken));

        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.BrandInformation(side, guid), _brandConverter.ConvertToBrand(configFile.BrandCode), requestChecksum, cancellationToken));

        // Builds a "major.minor" string from the side's firmware fields, for example major 2 and
        // minor 5 give "2.5".
        var version = side == Side.Left
            ? GetFirmwareRevision(configFile.FirmwareMajorVersionLeft, configFile.FirmwareMinorVersionLeft)
            : GetFirmwareRevision(configFile.FirmwareMajorVersionRight, configFile.FirmwareMinorVersionRight);
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.FirmwareVersion(side, guid), version, requestChecksum, cancellationToken));

        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VcChangeIndicatorEnabled(side, guid), configFile.VcChangeInd, requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VcLimitIndicatorEnabled(side, guid), configFile.VcLimitInd, requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VcPowerOnPosIndicatorEnabled(side, guid), configFile.VcPowerOnPosInd, requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.LowBatteryIndicatorEnabled(side, guid), configFile.LowBatteryInd, requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.HearingProgramChangeIndicatorEnabled(side, guid), configFile.ProgramChangeInd, requestChecksum, cancellationToken));

        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsBiCros(side, guid), configFile.HiType == EnumTypes.HiCrosType.BiCros, requestChecksum, cancellationToken));
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsCros(side, guid), configFile.HiType == EnumTypes.HiCrosType.Cros, requestChecksum, cancellationToken));

        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.Platform(side, guid), (WSA.Foundation.Shared.Abstractions.Models.Platform)configFile.Platform, requestChecksum, cancellationToken));
        // The early-return check on the next call reads the checksum stored with this parameter.
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.NumberOfPrograms(side, guid), (byte)configFile.ProgramList.Count, requestChecksum, cancellationToken));

        // Platform 0 takes the programs from the repository instead of the config list. The chosen
        // list is pushed to the client helper before the per-slot writes are queued.
        var programs = configFile.Platform == 0
            ? _programRepository.GetPrograms()
            : configFile.ProgramList;

        _programClientHelper.UpdatePrograms(programs.ToArray());

        // Only the first program's shape is stored. This requires at least one program; an empty
        // list throws here, before the try block, so the exception leaves the method instead of
        // being logged.
        tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.SoundBalanceShape(side, guid), (byte)programs[0].SoundControlShape, requestChecksum, cancellationToken));

        foreach (var program in programs)
        {
            // Each program ID is mapped to a slot, and seven slot-keyed writes are queued per
            // program. For example, four programs add 28 tasks.
            var slot = ((ProgramId)program.ProgramID).ConvertToSlotInfo();

            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsCrosStreamingAvailable(side, slot, guid), configFile.CrosStreamingDevice, requestChecksum, cancellationToken));
            // CROS volume availability is always written as false, whatever the config holds.
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsCrosVolumeAvailable(side, slot, guid), false, requestChecksum, cancellationToken));
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.IsSelectable(side, slot, guid), program.IsSelectable, requestChecksum, cancellationToken));

            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.SoundBalanceAvailable(side, slot, guid), program.ScAvailable, requestChecksum, cancellationToken));
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable(side, slot, guid), program.TinitusMaskerVcAvailable, requestChecksum, cancellationToken));
            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.ProgramNameLabel(side, slot, guid), (ProgramNameLabel)program.ProgramNameLabel, requestChecksum, cancellationToken));

            tasks.Add(SetParameterAsync(HearingInstrumentParameterKeys.VolumeControlAvailable(side, slot, guid), program.VcAvailable, requestChecksum, cancellationToken));
        }

        var success = false;
        try
        {
            // WhenAll waits for every write. If any write faulted or was cancelled, the await
            // rethrows and results is never assigned, so success stays false.
            var results = await Task.WhenAll(tasks);
            // it is ok that not all are set just return having done your best.
            success = results.All(t => t);
        }
        catch (TaskCanceledException)
        {
            // Cancellation is rethrown unchanged so callers can tell it apart from a failed write.
            // TaskCanceledException derives from OperationCanceledException, so the next clause
            // alone would also catch it. The finally block still logs.
            throw;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            // Any other exception is logged and swallowed, and the method returns false.
            Log.Exception(e);
        }
        finally
        {
            stopwatch.Stop();
            // Runs on every exit from the try, including rethrown cancellation, so the elapsed
            // time is logged even when the migration is aborted.
            Log.Message($"Migrated configuration in {stopwatch.ElapsedMilliseconds} ms; Was successful: {success}", name);
        }
        return success;
    }

    /// <summary>
    /// Writes without comparing against the persisted checksum. Unlike the full migration, a
    /// cancellation thrown while awaiting is caught by the general handler, logged, and turned into
    /// false. SanityCheck still throws if cancellation is already requested.
    /// </summary>
    public async Task<bool> MigrateDirectionalHearing(Side side, Guid guid, RtConfigFile configFile, CancellationToken cancellationToken)
    {
        SanityCheck(side, configFile, cancellationToken);

        var tasks = new List<Task<bool>>();

        int crc = side == Side.Left ? configFile.CrcLeft : configFile.CrcRight;

        tasks.Add(SetIntelliZoom(side, guid, configFile, crc, cancellationToken));
        tasks.Add(SetSlnf(side, guid, configFile, crc, cancellationToken));

        var success = false;
        try
        {
            var results = await Task.WhenAll(tasks);
            // it is ok that not all are set just return having done your best.
            success = results.All(t => t);
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }

        return success;
    }

    /// <summary>
    /// Side-look narrow focus availability maps directly from SideLookAvailable.
    /// </summary>
    private Task<bool> SetSlnf(Side side, Guid guid, RtConfigFile configFile, int checksum, CancellationToken cancellationToken)
        => SetParameterAsync(HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(side, guid), configFile.SideLookAvailable, checksum, cancellationToken);

    /// <summary>
    /// IntelliZoom is reported as available when either IntelliZoom or IntelliLook is available in
    /// the config.
    /// </summary>
    private Task<bool> SetIntelliZoom(Side side, Guid guid, RtConfigFile configFile, int checksum, CancellationToken cancellationToken)
        => SetParameterAsync(HearingInstrumentParameterKeys.IntelliZoomAvailable(side, guid), configFile.IntelliZoomAvailable || configFile.IntelliLookAvailable, checksum, cancellationToken);

    /// <summary>
    /// Version's constructor throws ArgumentOutOfRangeException for a negative major or minor
    /// value.
    /// </summary>
    private static string GetFirmwareRevision(int firmwareMajorVersion, int firmwareMinorVersion)
        => new Version(firmwareMajorVersion, firmwareMinorVersion).ToString();

    /// <summary>
    /// Passes arcAddress 0, so no configured acoustic address is written.
    /// </summary>
    public async Task<bool> MigrateConfigurationAsync(Side side, Guid guid, RtConfigFile configuration, CancellationToken cancellationToken) =>
        await MigrateConfigurationAsync(side, guid, configuration, 0, cancellationToken);

    /// <summary>
    /// The checks run in this order: an unknown side throws first, then a null configuration, then
    /// a pending cancellation.
    /// </summary>
    private static void SanityCheck(Side side, RtConfigFile? configuration, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        if (configuration == null)
            throw new ArgumentNullException(nameof(configuration));

        cancellationToken.ThrowIfCancellationRequested();
    }

    /// <summary>
    /// Wraps the value and checksum in a HearingInstrumentParameter and hands it to the checker.
    /// The checksum parameter is nullable, but every call here passes a value.
    /// </summary>
    private Task<bool> SetParameterAsync<T>(HearingInstrumentParameterKey<T> key, T value, int? checksum, CancellationToken cancellationToken) =>
        _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<T>(value, checksum), cancellationToken);


    /// <summary>
    /// Assigned in the constructor and used only to turn the config's BrandCode into the stored
    /// brand information.
    /// </summary>
    private readonly IBrandConverter _brandConverter;
}
