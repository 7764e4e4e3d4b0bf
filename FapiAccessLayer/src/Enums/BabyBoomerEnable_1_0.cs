/*
 * Three modes: off 0, boost 1, relax 2; the default value is off.
 */
namespace FapiAccessLayer.Enums
{
    public enum BabyBoomerEnable_1_0
    {
        off,
        boost,
        relax
    }
}
