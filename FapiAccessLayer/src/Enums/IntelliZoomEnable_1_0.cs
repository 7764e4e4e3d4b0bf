/*
 * Two-state switch where Disabled is 0 and Enabled is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum IntelliZoomEnable_1_0
    {
        Disabled,
        Enabled
    }
}
