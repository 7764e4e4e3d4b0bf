/*
 * Bond state of a device, with only Unbonded and Bonded values.
 */
namespace BleWrapper.Core
{
    public enum BondState
    {
        Unbonded,
        Bonded
    }
}
