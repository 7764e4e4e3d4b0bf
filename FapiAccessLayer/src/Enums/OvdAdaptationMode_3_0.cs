/*
 * Five modes: the four Force members are 0 to 3, and Automatic comes last as 4.
 */
namespace FapiAccessLayer.Enums
{
    public enum OvdAdaptationMode_3_0
    {
        ForceOVtraining,
        ForceFTtraining,
        ForceCBFmonaural,
        ForceCBFbinaural,
        Automatic
    }
}
