/*
 * Gives each Bluetooth feature of a hearing system a named accessor. Every method is a one-line
 * extension on IHearingSystem that forwards to GetExtension with the matching interface type and
 * returns whatever that call yields, with no caching or checks of its own. Call control, its
 * indicator and the high performance state are reached through IHearingSystem's own default
 * methods instead, and device state is reached through DeviceStateExtensions.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// The features of a Bluetooth hearing system; each is null when the system has not got it.
    /// </summary>
    public static class HearingSystemExtensions
    {
        public static IAcousticAddressExtension AcousticAddress(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IAcousticAddressExtension>();

        public static IBatteryExtension Battery(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IBatteryExtension>();

        /// <summary>
        /// CROS volume is a slider setting plus per-side CROS and BiCROS checks.
        /// </summary>
        public static ICrosVolumeExtension CrosVolume(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ICrosVolumeExtension>();

        public static IDiscoveryInformationExtension DiscoveryInformation(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IDiscoveryInformationExtension>();

        /// <summary>
        /// Named for firmware, but it asks for IVersionExtension, the base that
        /// IRuleSetVersionExtension also derives from.
        /// </summary>
        public static IVersionExtension FirmwareVersion(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IVersionExtension>();

        /// <summary>
        /// Returns the rule-set reader, which adds HasRuleSet to the version GetAsync it inherits.
        /// </summary>
        public static IRuleSetVersionExtension RuleSetVersion(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IRuleSetVersionExtension>();

        public static IFlightModeExtension FlightMode(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IFlightModeExtension>();

        /// <summary>
        /// IntelliZoom only answers whether a program supports it, while the Slnf accessor also
        /// offers a focus write.
        /// </summary>
        public static IIntelliZoomExtension IntelliZoom(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IIntelliZoomExtension>();

        public static ISlnfExtension Slnf(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ISlnfExtension>();

        public static INeleExtension Nele(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<INeleExtension>();

        public static IMotionExtension Motion(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IMotionExtension>();

        public static IOperationTimerExtension OperationTimer(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IOperationTimerExtension>();

        public static IPlatformExtension Platform(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IPlatformExtension>();

        public static IProgramExtension Program(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IProgramExtension>();

        public static ISoundBalanceExtension SoundBalance(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ISoundBalanceExtension>();

        public static ITinnitusExtension Tinnitus(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ITinnitusExtension>();

        public static IVolumeExtension Volume(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IVolumeExtension>();
    }
}
