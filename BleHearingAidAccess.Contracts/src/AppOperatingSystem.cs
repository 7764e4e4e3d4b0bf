/*
 * Names the phone operating system the app runs on.
 */
namespace BleHearingAidAccess.Contracts
{
    public enum AppOperatingSystem
    {
        Android,
        Ios
    }
}
