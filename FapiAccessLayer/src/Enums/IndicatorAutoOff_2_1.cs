/*
 * Two-state setting where off is 0 and on is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum IndicatorAutoOff_2_1
    {
        off,
        on
    }
}
