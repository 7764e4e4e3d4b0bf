/*
 * featureavailable is 0, so an unset value reads as available.
 */
namespace FapiAccessLayer.Enums
{
    public enum BwncNotAvailable_3_0
    {
        featureavailable,
        featurenotavailable
    }
}
