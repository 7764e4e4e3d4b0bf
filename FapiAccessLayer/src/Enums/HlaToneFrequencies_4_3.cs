/*
 * Ten tone choices, numbered 0 to 9, from _250Hz up to _8000Hz.
 */
namespace FapiAccessLayer.Enums
{
    public enum HlaToneFrequencies_4_3
    {
        _250Hz,
        _500Hz,
        _750Hz,
        _1000Hz,
        _1500Hz,
        _2000Hz,
        _3000Hz,
        _4000Hz,
        _6000Hz,
        _8000Hz
    }
}
