/*
 * Four modes numbered 0 to 3, Off through Mask; the default value is Off.
 */
namespace FapiAccessLayer.Enums
{
    public enum BabyBoomerMode_3_0
    {
        Off,
        Boost,
        Relax,
        Mask
    }
}
