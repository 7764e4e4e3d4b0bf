/*
 * Disabled is 0 and Enabled is 1, so the default is Disabled.
 */
namespace FapiAccessLayer.Enums
{
    public enum BwncEnable_1_0
    {
        Disabled,
        Enabled
    }
}
