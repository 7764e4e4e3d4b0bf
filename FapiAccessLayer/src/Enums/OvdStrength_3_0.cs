/*
 * Eight strength choices, from Set1 as 0 to Set8 as 7.
 */
namespace FapiAccessLayer.Enums
{
    public enum OvdStrength_3_0
    {
        Set1,
        Set2,
        Set3,
        Set4,
        Set5,
        Set6,
        Set7,
        Set8
    }
}
