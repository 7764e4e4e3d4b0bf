/*
 * Experience levels New through SuperExperienced as codes 1 to 3, with 0 named NotUsed.
 */
namespace FapiAccessLayer.Enums
{
    public enum AacExperienceLevel_3_2
    {
        NotUsed = 0,
        New = 1,
        Experienced = 2,
        SuperExperienced = 3,
    }
}
