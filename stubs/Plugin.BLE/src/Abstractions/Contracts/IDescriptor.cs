// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.Contracts.IDescriptor (a GATT descriptor; the
// program only passes it through, it calls none of its members).
namespace Plugin.BLE.Abstractions.Contracts
{
    public interface IDescriptor
    {
    }
}
