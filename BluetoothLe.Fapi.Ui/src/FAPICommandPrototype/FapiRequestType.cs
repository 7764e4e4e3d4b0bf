/*
 * Lists four request kinds: set client input, get client input, get client output, command.
 */
namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype
{
    public enum FapiRequestType
    {
        SetClientInput,
        GetClientInput,
        GetClientOutput,
        Command
    }
}
