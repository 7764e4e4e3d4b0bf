/*
 * A two-state flag where Enabled is 0, so the default value means Enabled.
 */
namespace FapiAccessLayer.Enums
{
    public enum ArcEasyFitDisable_2_3
    {
        Enabled,
        Disabled
    }
}
