/*
 * Two timing choices, in declaration order: slow is 0 and fast is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum MnrTimingBehavior_1_0
    {
        slow,
        fast
    }
}
