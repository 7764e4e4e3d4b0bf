/*
 * Eleven gain choices, numbered 0 to 10 by position in the list, not by the digits in each name.
 */
namespace FapiAccessLayer.Enums
{
    public enum MicFelixGainPreAmpOut_4_2
    {
        _0dB,
        _33dB,
        _6dB,
        _97dB,
        _105dB,
        _126dB,
        _141dB,
        _157dB,
        _171dB,
        _186dB,
        _20dB
    }
}
