/*
 * Two-state switch where Disabled is 0 and Enabled is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum IntelligentAacEnable_3_2
    {
        Disabled,
        Enabled
    }
}
