/*
 * Four reference choices, from _53Hz as 0 up to _75Hz as 3.
 */
namespace FapiAccessLayer.Enums
{
    public enum MatchingRefFrequency_6_0
    {
        _53Hz,
        _61Hz,
        _68Hz,
        _75Hz
    }
}
