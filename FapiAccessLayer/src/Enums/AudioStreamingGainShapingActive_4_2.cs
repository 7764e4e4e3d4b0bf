/*
 * An off/on switch: off is 0 and on is 1, making off the default.
 */
namespace FapiAccessLayer.Enums
{
    public enum AudioStreamingGainShapingActive_4_2
    {
        off,
        on
    }
}
