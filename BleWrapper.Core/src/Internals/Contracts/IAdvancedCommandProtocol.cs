/*
 * Declares the extended command set of the advanced control protocol, one asynchronous write or
 * action per hearing aid feature. Most methods take the value to send, then the internal hearing
 * system, the Side to address and a CancellationToken, and each returns a Task<bool>. The
 * interface defines no order in which its methods must be called. The five commands of
 * IBasicCommandProtocol appear here too, with the same names and parameter types.
 * IBleProtocolsManagerInternal.SupportsAdvancedControlProtocol answers whether a given Side
 * supports this protocol.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Models;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.Models;

    /// <summary>
    /// An interface holds no hearing-system state, so each call must name the system and the Side
    /// it targets.
    /// </summary>
    internal interface IAdvancedCommandProtocol
    {
        Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteMicrophoneVolumeAsync(MicrophoneVolume microphoneVolume, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The parameter is named muteState but has the type MicrophoneState, as declared here.
        /// </summary>
        Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteMotionInformationAsync(MotionInformation motionInformation, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteNeleStateAsync(NeleState neleState, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteProgramAsync(ProgramId id, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> PlaySystemSoundAsync(PlayableSystemSound systemSound, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// This is the one write that takes two values: the combined activation and a separate
        /// enable flag.
        /// </summary>
        Task<bool> WriteSystemSoundActivationAsync(CombinedSystemSoundActivation combinedSystemSoundActivation, bool enable, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Takes no value to send, only the system, Side and token.
        /// </summary>
        Task<bool> GoToStandbyAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The State argument chooses between starting and stopping.
        /// </summary>
        Task<bool> StartStopTvBoxAsync(State state, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> StartStopPhoneClipAsync(State state, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteTeleAudiologyAsync(TeleAudiology teleAudiology, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteVolumeAsync(Volume volume, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The mute request is a plain bool and not a model type.
        /// </summary>
        Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Like GoToStandbyAsync, this takes no value to send.
        /// </summary>
        Task<bool> DisableRfChipAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WritePowerOnDelayAsync(Delay delay, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The frame number is a byte, so it can only range from 0 to 255.
        /// </summary>
        Task<bool> RequestConfigFileFrameAsync(byte frameNumber, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The expected frame is also a byte, limited to 0 to 255.
        /// </summary>
        Task<bool> RequestFitBitFrameAsync(byte expectedFrame, IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
