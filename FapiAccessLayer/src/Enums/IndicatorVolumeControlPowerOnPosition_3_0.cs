/*
 * Two-state setting where off is 0 and on is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum IndicatorVolumeControlPowerOnPosition_3_0
    {
        off,
        on
    }
}
