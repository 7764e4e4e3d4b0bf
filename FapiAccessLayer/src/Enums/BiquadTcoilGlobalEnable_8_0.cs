/*
 * no is 0 and yes is 1; the default zero value reads as no.
 */
namespace FapiAccessLayer.Enums
{
    public enum BiquadTcoilGlobalEnable_8_0
    {
        no,
        yes
    }
}
