/*
 * Two modes, in declaration order: CompressionOnly is 0 and NarrowFocusAndCompression is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum OvdApplicationMode_3_0
    {
        CompressionOnly,
        NarrowFocusAndCompression
    }
}
