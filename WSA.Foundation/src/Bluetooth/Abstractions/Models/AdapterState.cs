/*
 * Adapter states carried by IAdapter.AdapterStateChanged; Powered is the zero value.
 */
namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    public enum AdapterState
    {
        Powered,
        PoweredOff
    }
}
