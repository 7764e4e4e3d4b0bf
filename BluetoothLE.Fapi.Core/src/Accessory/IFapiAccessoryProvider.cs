/*
 * Contract for returning an IFapiAccessory for a location string.
 */
namespace BluetoothLE.Fapi.Core.Accessory
{
    public interface IFapiAccessoryProvider
    {
        IFapiAccessory GetFapiAccessory(string location);
    }
}
