/*
 * Five profile choices, with Basic as 0 and AdvancedConcept3 as 4.
 */
namespace FapiAccessLayer.Enums
{
    public enum IndicatorSoundProfile_2_1
    {
        Basic,
        Advanced,
        AdvancedConcept1,
        AdvancedConcept2,
        AdvancedConcept3
    }
}
