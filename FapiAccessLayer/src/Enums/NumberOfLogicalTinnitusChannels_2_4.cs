/*
 * Seven choices; _8channels comes last as 6, after the forSuperPower members at 4 and 5.
 */
namespace FapiAccessLayer.Enums
{
    public enum NumberOfLogicalTinnitusChannels_2_4
    {
        _20channels,
        _16channels,
        _12channels,
        _4channels,
        _16channelsforSuperPower,
        _12channelsforSuperPower,
        _8channels
    }
}
