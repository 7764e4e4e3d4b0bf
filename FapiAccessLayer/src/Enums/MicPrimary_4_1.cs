/*
 * Two choices, in declaration order: Front is 0 and Rear is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum MicPrimary_4_1
    {
        Front,
        Rear
    }
}
