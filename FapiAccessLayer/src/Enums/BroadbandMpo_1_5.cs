/*
 * Nine settings with implicit values 0 to 8, so _0dB is 1, not 0.
 */
namespace FapiAccessLayer.Enums
{
    public enum BroadbandMpo_1_5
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
