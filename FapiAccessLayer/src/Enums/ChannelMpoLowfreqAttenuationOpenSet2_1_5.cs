/*
 * Twenty-two steps numbered by position from 0 to 21, each value matching the digits in its name:
 * M5dB is 5, M21dB is 21.
 */
namespace FapiAccessLayer.Enums
{
    public enum ChannelMpoLowfreqAttenuationOpenSet2_1_5
    {
        _0dB,
        M1dB,
        M2dB,
        M3dB,
        M4dB,
        M5dB,
        M6dB,
        M7dB,
        M8dB,
        M9dB,
        M10dB,
        M11dB,
        M12dB,
        M13dB,
        M14dB,
        M15dB,
        M16dB,
        M17dB,
        M18dB,
        M19dB,
        M20dB,
        M21dB
    }
}
