/*
 * Eight attenuation steps: _0dB is 0, then M3dB through M21dB are 1 to 7.
 */
namespace FapiAccessLayer.Enums
{
    public enum MicAttenuationForTcoil_3_0
    {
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
