/*
 * Flag with lowercase members, where no is 0 and yes is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum OvdAllowed_3_0
    {
        no,
        yes
    }
}
