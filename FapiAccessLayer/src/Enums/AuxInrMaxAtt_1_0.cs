/*
 * Eight steps numbered 0 to 7, where each value is half its name's digits: _14dB is 7.
 */
namespace FapiAccessLayer.Enums
{
    public enum AuxInrMaxAtt_1_0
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
