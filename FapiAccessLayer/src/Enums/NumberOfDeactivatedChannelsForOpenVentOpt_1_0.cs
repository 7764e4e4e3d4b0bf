/*
 * Eight choices from _0 to _7, each value equal to the number in its name.
 */
namespace FapiAccessLayer.Enums
{
    public enum NumberOfDeactivatedChannelsForOpenVentOpt_1_0
    {
        _0,
        _1,
        _2,
        _3,
        _4,
        _5,
        _6,
        _7
    }
}
