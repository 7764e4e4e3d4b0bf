/*
 * Status returned by GetPlayStatus: Success, or a volume, headset, call or do-not-disturb
 * condition.
 */
namespace Acoustic.Core.Models
{
    public enum SoundPlayStatus
    {
        Success,
        VolumeTooLow,
        VolumeTooHigh,
        WiredHeadsetConnected,
        CallInProgress,
        DoNotDisturb
    }
}
