/*
 * Counter values zero to five, each member equal to its code.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacCounter_3_2
    {
        _0 = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        _4 = 4,
        _5 = 5,
    }
}
