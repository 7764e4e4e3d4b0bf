/*
 * Flag with lowercase members, where no is 0 and yes is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum NaturalFocusAllowed_2_0
    {
        no,
        yes
    }
}
