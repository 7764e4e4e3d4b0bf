namespace Acoustic.Core.BusinessLayer.Contracts
{
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

    /// <summary>
    ///     Represents the current set of connected Hearing Instruments from the ARC system.
    /// </summary>
    public interface IArcHearingSystem : IBasicHearingSystem<IArcHearingAid>
    {
        /// <summary>
        /// FlightMode manager
        /// </summary>
        IArcFlightModeManager FlightModeManager { get; }

        /// <summary>
        /// Microphone mute manager
        /// </summary>
        IArcMicrophoneMuteManager MicrophoneMuteManager { get; }

        /// <summary>
        /// Program manager
        /// </summary>
        IArcProgramManager ProgramManager { get; }

        /// <summary>
        /// Sound balance manager
        /// </summary>
        IArcSoundBalanceManager SoundBalanceManager { get; }

        /// <summary>
        /// Standby manager
        /// </summary>
        IArcStandbyManager StandbyManager { get; }

        /// <summary>
        /// TeleAudiology manager
        /// </summary>
        IArcTeleAudiologyManager TeleAudiologyManager { get; }

        /// <summary>
        /// Tinnitus manager
        /// </summary>
        IArcTinnitusManager TinnitusManager { get; }

        /// <summary>
        /// Volume Manager
        /// </summary> 
        IArcVolumeManager VolumeManager { get; }

        /// <summary>
        /// BabyBoomer manager
        /// </summary>
        IArcBabyBoomerManager BabyBoomerManager { get; }

        /// <summary>
        /// Battery manager
        /// </summary>
        IArcBatteryManager BatteryManager { get; }

        /// <summary>
        /// Cross volume manager
        /// </summary>
        IArcCrosVolumeManager CrosVolumeManager { get; }

        /// <summary>
        /// IntelliZoom manager
        /// </summary>
        IArcIntelliZoomManager IntelliZoomManager { get; }

        /// <summary>
        /// SLNF manager
        /// </summary>
        IArcSlnfManager SlnfManager { get; }

        /// <summary>
        /// DeviceInformation manager
        /// </summary>
        IArcDeviceInformationManager DeviceInformationManager { get; }

        /// <summary>
        /// Master hearing aid
        /// </summary>
        IArcHearingAid Master { get; }

        /// <summary>
        /// Returns <see cref="IArcHearingAid"/> for given <paramref name="side"/>
        /// </summary>
        IArcHearingAid GetHearingAid(Side side);

        /// <summary>
        /// Returns a string representation for given <paramref name="side"/>
        /// </summary>
        /// <param name="side"></param>
        string ToString(Side side);
    }
}
