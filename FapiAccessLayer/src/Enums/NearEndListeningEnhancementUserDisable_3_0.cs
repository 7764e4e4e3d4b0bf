/*
 * Two-state flag with Enabled as 0 and Disabled as 1, the reverse of the Disabled/Enabled order
 * used elsewhere.
 */
namespace FapiAccessLayer.Enums
{
    public enum NearEndListeningEnhancementUserDisable_3_0
    {
        Enabled,
        Disabled
    }
}
