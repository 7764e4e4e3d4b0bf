/*
 * Nine settings numbered 0 to 8; PeakClipping is the default and M3dB is 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum BroadbandMpo_2_1
    {
        PeakClipping,
        _0dB,
        M3dB,
        M6dB,
        M9dB,
        M12dB,
        M15dB,
        M18dB,
        M21dB
    }
}
