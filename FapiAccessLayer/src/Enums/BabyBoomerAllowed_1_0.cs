/*
 * no is 0 and yes is 1, so a zero-initialized value reads as no.
 */
namespace FapiAccessLayer.Enums
{
    public enum BabyBoomerAllowed_1_0
    {
        no,
        yes
    }
}
