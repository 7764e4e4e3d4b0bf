/*
 * Predefined, REMresults and SmartTargets strategies, coded 0 to 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacStrategy_3_2
    {
        Predefined = 0,
        REMresults = 1,
        SmartTargets = 2,
    }
}
