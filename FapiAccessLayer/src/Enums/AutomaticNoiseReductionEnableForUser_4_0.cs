/*
 * An off/on switch with off 0 and on 1; the default is off.
 */
namespace FapiAccessLayer.Enums
{
    public enum AutomaticNoiseReductionEnableForUser_4_0
    {
        off,
        on
    }
}
