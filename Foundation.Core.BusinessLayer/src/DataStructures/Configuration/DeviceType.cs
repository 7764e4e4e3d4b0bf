/*
 * Device kinds; Global is 0, so an unset value reads Global, not Unknown.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum DeviceType
    {
        Global,
        RIC,
        ITE,
        BTE,
        NonExchangeableRIC,
        Unknown
    }
}
