/*
 * Battery kinds; Unknown is 0, the default until a value is set.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum BatteryType
    {
        Unknown,
        ZincAir,
        VartaAccumulator,
        Global,
        Lithium,
        Lion,
        Nimh
    }
}
