/*
 * No is 0 and Yes is 1; the default zero value means No.
 */
namespace FapiAccessLayer.Enums
{
    public enum BypassMpoToMeasureSafetyLimiter_1_3
    {
        No,
        Yes
    }
}
