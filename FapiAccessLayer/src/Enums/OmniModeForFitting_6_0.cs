/*
 * Three choices, in declaration order: OmniSingle is 0, OmniDual 1 and SpatialOmni 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum OmniModeForFitting_6_0
    {
        OmniSingle,
        OmniDual,
        SpatialOmni
    }
}
