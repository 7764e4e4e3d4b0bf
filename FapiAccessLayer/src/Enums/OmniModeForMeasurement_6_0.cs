/*
 * Two choices, OmniSingle as 0 and OmniDual as 1, with no SpatialOmni member.
 */
namespace FapiAccessLayer.Enums
{
    public enum OmniModeForMeasurement_6_0
    {
        OmniSingle,
        OmniDual
    }
}
