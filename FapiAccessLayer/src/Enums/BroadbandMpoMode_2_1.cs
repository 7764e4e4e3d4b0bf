/*
 * Three modes with implicit values 0 to 2; a zero-initialized value reads as AGCo.
 */
namespace FapiAccessLayer.Enums
{
    public enum BroadbandMpoMode_2_1
    {
        AGCo,
        PC,
        AGCoandPC
    }
}
