/*
 * Eight steps numbered 0 to 7; doubling a value gives the digits in its name, e.g. _6dB is 3.
 */
namespace FapiAccessLayer.Enums
{
    public enum AuxInrMaxAtt_2_0
    {
        _0dB,
        _2dB,
        _4dB,
        _6dB,
        _8dB,
        _10dB,
        _12dB,
        _14dB
    }
}
