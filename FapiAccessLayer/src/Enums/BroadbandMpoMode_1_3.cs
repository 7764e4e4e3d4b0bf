/*
 * Three modes: AGCo 0, PC 1, AGCoandPC 2; the default zero value is AGCo.
 */
namespace FapiAccessLayer.Enums
{
    public enum BroadbandMpoMode_1_3
    {
        AGCo,
        PC,
        AGCoandPC
    }
}
