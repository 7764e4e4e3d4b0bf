/*
 * An off/on switch numbered by position, off 0 and on 1, defaulting to off.
 */
namespace FapiAccessLayer.Enums
{
    public enum AutomaticNoiseReductionEnableForUser_5_0
    {
        off,
        on
    }
}
