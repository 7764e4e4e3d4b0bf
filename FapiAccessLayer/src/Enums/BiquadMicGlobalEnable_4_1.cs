/*
 * no is 0 and yes is 1, so the default value reads as no.
 */
namespace FapiAccessLayer.Enums
{
    public enum BiquadMicGlobalEnable_4_1
    {
        no,
        yes
    }
}
