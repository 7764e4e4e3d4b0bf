namespace Acoustic.Core.BusinessLayer.AcousticInterface
{
    /// <summary>
    ///     AcousticTone status
    /// </summary>
    /// NOTE! AcousticToneStatus-enum should not be changed directly, as it is part of native interface to chip
    public enum AcousticToneStatus : byte
    {
        /// <summary>
        /// Zero means success. Every other value is a reason the tone could not be played.
        /// </summary>
        AcousticToneSuccess = 0x00,
        VolumeLow = 0x01,
        VolumeHigh = 0x02,
        HeadsetConnected = 0x03,
        BluetoothAudioConnceted = 0x04,
        CallInProgress = 0x05,
        ExternalAudioConnected = 0x06,
        DoNotDisturb = 0x07,

        /// <summary>
        /// 0xFF covers any failure without a specific code.
        /// </summary>
        AcousticToneUnknownFailure = 0xFF,

        UnderCalibrated = VolumeLow,
        OverCalibrated = VolumeHigh,
        BluetoothHeadsetConnected = BluetoothAudioConnceted,
        PhoneCallInProgress = CallInProgress,
        DoNotDisturbModeEngaged = DoNotDisturb,
        UnknownTonePlayingFailure = AcousticToneUnknownFailure
    }
}
