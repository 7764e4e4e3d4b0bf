/*
 * Nine settings numbered by position: PeakClipping is 0, _0dB is 1, M21dB is 8.
 */
namespace FapiAccessLayer.Enums
{
    public enum BroadbandMpo_1_3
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
