/*
 * Eleven members numbered 0 to 10 by position, so a name's digits differ from its value: _97dB is
 * 3, _20dB is 10.
 */
namespace FapiAccessLayer.Enums
{
    public enum AuxTCoilFelixGainPreAmpOut_4_2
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
