/*
 * An off/on switch with off 0 and on 1, so the default is off.
 */
namespace FapiAccessLayer.Enums
{
    public enum AudioStreamingGainShapingActive_4_1
    {
        off,
        on
    }
}
