/*
 * Thirty-one notch frequency choices, numbered 0 to 30 from _250Hz to _8000Hz. Each value is a
 * position in the list, not a frequency: for example, _500Hz is 6 and _1000Hz is 12.
 */
namespace FapiAccessLayer.Enums
{
    public enum NttNotchFrequency_2_4
    {
        _250Hz,
        _292Hz,
        _333Hz,
        _375Hz,
        _417Hz,
        _458Hz,
        _500Hz,
        _583Hz,
        _667Hz,
        _750Hz,
        _833Hz,
        _917Hz,
        _1000Hz,
        _1167Hz,
        _1333Hz,
        _1500Hz,
        _1667Hz,
        _1833Hz,
        _2000Hz,
        _2333Hz,
        _2667Hz,
        _3000Hz,
        _3333Hz,
        _3667Hz,
        _4000Hz,
        _4667Hz,
        _5333Hz,
        _6000Hz,
        _6667Hz,
        _7333Hz,
        _8000Hz
    }
}
