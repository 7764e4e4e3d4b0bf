/*
 * Gets the headset mode feature of a hearing system by asking the system for that extension.
 */
using WSA.Foundation.Bluetooth.Abstractions;

namespace WSA.Foundation.Bluetooth.HeadsetMode.Abstractions
{
    public static class HeadsetModeExtensions
    {
        public static IHeadsetModeExtension HeadsetMode(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IHeadsetModeExtension>();
    }
}
