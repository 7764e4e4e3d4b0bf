/*
 * Seven ratio choices, numbered 0 to 6 in declaration order.
 */
namespace FapiAccessLayer.Enums
{
    public enum MaxCompressionRatio_2_4
    {
        _1143,
        _1333,
        _16,
        _20,
        _2667,
        _40,
        _80
    }
}
