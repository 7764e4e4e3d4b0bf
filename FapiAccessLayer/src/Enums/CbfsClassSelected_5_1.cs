/*
 * Seven classes numbered 0 to 6: Automatic is 0 and the default, Quiet is 6.
 */
namespace FapiAccessLayer.Enums
{
    public enum CbfsClassSelected_5_1
    {
        Automatic,
        SiQRelax,
        SiNChallenging,
        Noise,
        Music,
        Car,
        Quiet
    }
}
