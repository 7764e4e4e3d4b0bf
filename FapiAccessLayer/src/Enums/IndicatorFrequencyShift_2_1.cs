/*
 * Four shift choices, from _500Hz as 0 to _1500Hz as 3.
 */
namespace FapiAccessLayer.Enums
{
    public enum IndicatorFrequencyShift_2_1
    {
        _500Hz,
        _750Hz,
        _1250Hz,
        _1500Hz
    }
}
