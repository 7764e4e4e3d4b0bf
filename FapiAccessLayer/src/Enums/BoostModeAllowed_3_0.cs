/*
 * no is 0 and yes is 1; a zero-initialized value reads as no.
 */
namespace FapiAccessLayer.Enums
{
    public enum BoostModeAllowed_3_0
    {
        no,
        yes
    }
}
