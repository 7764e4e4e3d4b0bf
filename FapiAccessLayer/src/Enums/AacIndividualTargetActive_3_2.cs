/*
 * Switch for the individual target: code 0 disabled, code 1 enabled.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacIndividualTargetActive_3_2
    {
        Disabled = 0,
        Enabled = 1,
    }
}
