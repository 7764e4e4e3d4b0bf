/*
 * Two-state flag where featureavailable is 0 and featurenotavailable is 1, so 0 means available.
 */
namespace FapiAccessLayer.Enums
{
    public enum NfcNotAvailable_3_0
    {
        featureavailable,
        featurenotavailable
    }
}
