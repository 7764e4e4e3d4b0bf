/*
 * Profile codes: 0 user-defined, then flat, speech and high-frequency.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacProfile_3_2
    {
        UserDefined = 0,
        Flat = 1,
        Speech = 2,
        HighFrequency = 3,
    }
}
