/*
 * Typed shortcuts over the hearing system's GetExtension, one per feature interface, each
 * returning whatever GetExtension gives for that type.
 */
using WSA.Foundation.Bluetooth.Abstractions;

namespace WSA.Foundation.Acoustic.Abstractions
{
    /// <summary>
    /// The features of an acoustic hearing system; each is null when the system has not got it.
    /// </summary>
    public static class HearingSystemExtensions
    {
        /// <summary>
        /// On AcousticHearingSystem, GetExtension is a type test on the system itself, so only
        /// Acoustic and DeviceInformation return it there. Battery, CrosVolume, FlightMode,
        /// IntelliZoom, Slnf, Program, Tinnitus and Volume return null for it.
        /// </summary>
        public static IAcousticExtension Acoustic(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IAcousticExtension>();

        public static IAcousticBatteryExtension Battery(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IAcousticBatteryExtension>();

        public static ICrosVolumeExtension CrosVolume(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ICrosVolumeExtension>();

        public static IDeviceInformationExtension DeviceInformation(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IDeviceInformationExtension>();

        public static IFlightModeExtension FlightMode(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IFlightModeExtension>();

        public static IIntelliZoomExtension IntelliZoom(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IIntelliZoomExtension>();

        public static ISlnfExtension Slnf(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ISlnfExtension>();

        public static IProgramExtension Program(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IProgramExtension>();

        public static ITinnitusExtension Tinnitus(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ITinnitusExtension>();

        public static IVolumeExtension Volume(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IVolumeExtension>();
    }
}
