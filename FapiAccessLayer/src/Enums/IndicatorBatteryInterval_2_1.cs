/*
 * Four interval choices, numbered 0 to 3 in declaration order.
 */
namespace FapiAccessLayer.Enums
{
    public enum IndicatorBatteryInterval_2_1
    {
        _15mind1min,
        _20mind3min,
        _25mind5min,
        _30mind7min
    }
}
