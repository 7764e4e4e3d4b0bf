/*
 * Eleven members with implicit values 0 to 10; a value is its position, not the digits in its
 * name, so _186dB is 9.
 */
namespace FapiAccessLayer.Enums
{
    public enum AuxTCoilFelixGainPreAmpOut_8_0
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
