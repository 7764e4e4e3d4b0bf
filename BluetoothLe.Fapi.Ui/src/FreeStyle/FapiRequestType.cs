/*
 * Lists the same four request kinds as the prototype enum, under another namespace.
 */
namespace BluetoothLe.Fapi.Ui.FreeStyle
{
    public enum FapiRequestType
    {
        SetClientInput,
        GetClientInput,
        GetClientOutput,
        Command
    }
}
