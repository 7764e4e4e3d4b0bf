/*
 * Builds typed keys that each identify one stored hearing instrument parameter by a string name, a
 * program slot, an ear side and a Guid. Each public factory pairs one private name property with
 * the parameter's value type, so the type a caller reads back is fixed by the factory it uses.
 * Parameters that vary per hearing program take a ProgramSlot from the caller; device-wide ones
 * always pass ProgramSlot.None. The class holds no state, so every call returns a new key object,
 * and two keys built from the same arguments carry the same name, slot, side and Guid.
 */
using WSA.Foundation.Persistency.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services;

/// <summary>
/// The static class is internal, so code outside this assembly cannot build these keys and must get
/// them from members of this assembly.
/// </summary>
internal static class HearingInstrumentParameterKeys
{
    /// <summary>
    /// Every name property except FirmwareVersionKey returns nameof of the factory with the
    /// matching name, a compile-time constant. Renaming a factory therefore changes the stored
    /// name, and keys built under the old name would not match the new ones.
    /// </summary>
    private static string AcousticEnabledKey => nameof(AcousticEnabled);
    private static string AcousticPairingOverRfDisabledKey => nameof(AcousticPairingOverRfDisabled);
    private static string AutomaticActivityDetectionEnabledKey => nameof(AutomaticActivityDetectionEnabled);
    private static string BabyBoomerFeatureSupportedKey => nameof(BabyBoomerFeatureSupported);
    private static string BatteryTypeKey => nameof(BatteryType);
    private static string BrandInformationKey => nameof(BrandInformation);
    private static string ConfiguredAcousticAddressKey => nameof(ConfiguredAcousticAddress);
    private static string CurrentlyActiveChecksumKey => nameof(CurrentlyActiveChecksum);
    private static string CustomProgramNameKey => nameof(CustomProgramName);
    private static string CustomProgramNamesSupportedKey => nameof(CustomProgramNamesSupported);
    /// <summary>
    /// This name is a literal and differs from its factory's name, so renaming FirmwareVersion
    /// leaves the key unchanged, but editing this string changes which stored entry the key refers
    /// to.
    /// </summary>
    private static string FirmwareVersionKey => "LowestFirmwareVersion";
    private static string HearingProgramChangeIndicatorEnabledKey => nameof(HearingProgramChangeIndicatorEnabled);
    private static string IntelliZoomAvailableKey => nameof(IntelliZoomAvailable);
    private static string IsBiCrosKey => nameof(IsBiCros);
    private static string IsCrosKey => nameof(IsCros);
    private static string IsCrosStreamingAvailableKey => nameof(IsCrosStreamingAvailable);
    private static string IsCrosVolumeAvailableKey => nameof(IsCrosVolumeAvailable);
    private static string IsRechargeableKey => nameof(IsRechargeable);
    private static string IsSelectableKey => nameof(IsSelectable);
    private static string LowBatteryIndicatorEnabledKey => nameof(LowBatteryIndicatorEnabled);
    private static string NeleAvailableKey => nameof(NeleAvailable);
    private static string NumberOfProgramsKey => nameof(NumberOfPrograms);
    private static string PlatformKey => nameof(Platform);
    private static string ProgramNameLabelKey => nameof(ProgramNameLabel);
    private static string SideLookNarrowFocusAvailableKey => nameof(SideLookNarrowFocusAvailable);
    private static string SoundBalanceAvailableKey => nameof(SoundBalanceAvailable);
    private static string SoundBalanceShapeKey => nameof(SoundBalanceShape);
    private static string SoundBalanceStepSizeKey => nameof(SoundBalanceStepSize);
    private static string TinnitusVolumeControlAvailableKey => nameof(TinnitusVolumeControlAvailable);
    private static string TinnitusVolumeControlDecoupledKey => nameof(TinnitusVolumeControlDecoupled);
    private static string TinnitusVolumeControlStepSizeKey => nameof(TinnitusVolumeControlStepSize);
    private static string VcChangeIndicatorEnabledKey => nameof(VcChangeIndicatorEnabled);
    private static string VcLimitIndicatorEnabledKey => nameof(VcLimitIndicatorEnabled);
    private static string VcPowerOnPosIndicatorEnabledKey => nameof(VcPowerOnPosIndicatorEnabled);
    private static string VolumeControlAvailableKey => nameof(VolumeControlAvailable);
    private static string VolumeControlDecoupledKey => nameof(VolumeControlDecoupled);
    private static string VolumeControlStepSizeKey => nameof(VolumeControlStepSize);
    /// <summary>
    /// The same nameof pattern holds here, and the key string is "MotionSensorAvailable".
    /// </summary>
    private static string MotionSensorAvailableKey => nameof(MotionSensorAvailable);

    /// <summary>
    /// A device-wide flag: the slot is fixed to ProgramSlot.None, so the caller supplies only the
    /// ear side and the Guid.
    /// </summary>
    public static HearingInstrumentParameterKey<bool> MotionSensorAvailable(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(MotionSensorAvailableKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> AcousticEnabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(AcousticEnabledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> AcousticPairingOverRfDisabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(AcousticPairingOverRfDisabledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> AutomaticActivityDetectionEnabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(AutomaticActivityDetectionEnabledKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// One of the per-program factories: the caller's programSlot goes into the key, so the same
    /// name with different slots gives separate keys.
    /// </summary>
    public static HearingInstrumentParameterKey<bool> BabyBoomerFeatureSupported(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(BabyBoomerFeatureSupportedKey, programSlot, side, guid);

    /// <summary>
    /// The value type is the BatteryType type, and nameof(BatteryType) yields "BatteryType" whether
    /// it binds to the type or to this method, so the key string is the same either way.
    /// </summary>
    public static HearingInstrumentParameterKey<BatteryType> BatteryType(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<BatteryType>(BatteryTypeKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// The key carries a Brand value and not a raw string or number.
    /// </summary>
    public static HearingInstrumentParameterKey<Brand> BrandInformation(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<Brand>(BrandInformationKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// Typed as byte, so the stored value must fit in the range 0 to 255.
    /// </summary>
    public static HearingInstrumentParameterKey<byte> ConfiguredAcousticAddress(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<byte>(ConfiguredAcousticAddressKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// Typed as int, in contrast to the byte-typed keys around it.
    /// </summary>
    public static HearingInstrumentParameterKey<int> CurrentlyActiveChecksum(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<int>(CurrentlyActiveChecksumKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// A string value stored per program slot, unlike CustomProgramNamesSupported below, which is a
    /// single device-wide flag.
    /// </summary>
    public static HearingInstrumentParameterKey<string> CustomProgramName(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<string>(CustomProgramNameKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<bool> CustomProgramNamesSupported(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(CustomProgramNamesSupportedKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// The stored value is a string, not a parsed version, so callers must do any version
    /// comparison themselves.
    /// </summary>
    public static HearingInstrumentParameterKey<string> FirmwareVersion(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<string>(FirmwareVersionKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> HearingProgramChangeIndicatorEnabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(HearingProgramChangeIndicatorEnabledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> IntelliZoomAvailable(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(IntelliZoomAvailableKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> IsBiCros(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(IsBiCrosKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> IsCros(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(IsCrosKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> IsCrosStreamingAvailable(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(IsCrosStreamingAvailableKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<bool> IsCrosVolumeAvailable(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(IsCrosVolumeAvailableKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<bool> IsRechargeable(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(IsRechargeableKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> IsSelectable(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(IsSelectableKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<bool> LowBatteryIndicatorEnabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(LowBatteryIndicatorEnabledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> NeleAvailable(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(NeleAvailableKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// A byte count, so it can hold at most 255.
    /// </summary>
    public static HearingInstrumentParameterKey<byte> NumberOfPrograms(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<byte>(NumberOfProgramsKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// As with BatteryType, the method, its value type and the nameof result all share the name
    /// Platform.
    /// </summary>
    public static HearingInstrumentParameterKey<Platform> Platform(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<Platform>(PlatformKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// Per-program value typed as ProgramNameLabel, used alongside CustomProgramName for the same
    /// slot.
    /// </summary>
    public static HearingInstrumentParameterKey<ProgramNameLabel> ProgramNameLabel(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<ProgramNameLabel>(ProgramNameLabelKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<bool> SideLookNarrowFocusAvailable(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(SideLookNarrowFocusAvailableKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// Per program slot, while SoundBalanceShape and SoundBalanceStepSize below are device-wide
    /// with ProgramSlot.None.
    /// </summary>
    public static HearingInstrumentParameterKey<bool> SoundBalanceAvailable(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(SoundBalanceAvailableKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<byte> SoundBalanceShape(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<byte>(SoundBalanceShapeKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// This key reuses the VolumeControlStepSize type for its value, even though the parameter
    /// belongs to sound balance.
    /// </summary>
    public static HearingInstrumentParameterKey<VolumeControlStepSize> SoundBalanceStepSize(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<VolumeControlStepSize>(SoundBalanceStepSizeKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// The availability flag is per program, while the decoupled flag and the step size that follow
    /// are device-wide.
    /// </summary>
    public static HearingInstrumentParameterKey<bool> TinnitusVolumeControlAvailable(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(TinnitusVolumeControlAvailableKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<bool> TinnitusVolumeControlDecoupled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(TinnitusVolumeControlDecoupledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<VolumeControlStepSize> TinnitusVolumeControlStepSize(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<VolumeControlStepSize>(TinnitusVolumeControlStepSizeKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> VcChangeIndicatorEnabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(VcChangeIndicatorEnabledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> VcLimitIndicatorEnabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(VcLimitIndicatorEnabledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<bool> VcPowerOnPosIndicatorEnabled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(VcPowerOnPosIndicatorEnabledKey, ProgramSlot.None, side, guid);

    /// <summary>
    /// Same split as tinnitus: availability is per program slot, while VolumeControlDecoupled and
    /// VolumeControlStepSize use ProgramSlot.None.
    /// </summary>
    public static HearingInstrumentParameterKey<bool> VolumeControlAvailable(
        Side side,
        ProgramSlot programSlot,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(VolumeControlAvailableKey, programSlot, side, guid);

    public static HearingInstrumentParameterKey<bool> VolumeControlDecoupled(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<bool>(VolumeControlDecoupledKey, ProgramSlot.None, side, guid);

    public static HearingInstrumentParameterKey<VolumeControlStepSize> VolumeControlStepSize(
        Side side,
        Guid guid) =>
        new HearingInstrumentParameterKey<VolumeControlStepSize>(VolumeControlStepSizeKey, ProgramSlot.None, side, guid);
}
