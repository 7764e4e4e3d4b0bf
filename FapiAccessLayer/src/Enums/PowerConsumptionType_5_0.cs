/*
 * Two load choices, in declaration order: NormalLoad is 0 and HiLoad is 1.
 */
namespace FapiAccessLayer.Enums
{
    public enum PowerConsumptionType_5_0
    {
        NormalLoad,
        HiLoad
    }
}
