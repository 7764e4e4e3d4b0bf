/*
 * Yes/no flag in declaration order, where No is 0 and Yes is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum OverrideResetVcPositionTo100Percent_3_1
    {
        No,
        Yes
    }
}
