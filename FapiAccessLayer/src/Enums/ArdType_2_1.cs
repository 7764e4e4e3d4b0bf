/*
 * Two choices, classical 0 and advanced 1; a zero-initialized value reads as classical.
 */
namespace FapiAccessLayer.Enums
{
    public enum ArdType_2_1
    {
        classical,
        advanced
    }
}
