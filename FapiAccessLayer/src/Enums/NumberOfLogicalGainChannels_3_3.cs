/*
 * Eight choices in falling order: _20channels is 0 and _4channels is 5, with the two forSuperPower
 * members at 6 and 7.
 */
namespace FapiAccessLayer.Enums
{
    public enum NumberOfLogicalGainChannels_3_3
    {
        _20channels,
        _16channels,
        _12channels,
        _8channels,
        _6channels,
        _4channels,
        _16channelsforSuperPower,
        _12channelsforSuperPower
    }
}
