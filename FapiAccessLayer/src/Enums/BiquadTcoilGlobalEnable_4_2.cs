/*
 * A yes/no flag with no 0 and yes 1; the default is no.
 */
namespace FapiAccessLayer.Enums
{
    public enum BiquadTcoilGlobalEnable_4_2
    {
        no,
        yes
    }
}
