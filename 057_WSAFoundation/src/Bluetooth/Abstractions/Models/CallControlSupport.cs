namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    public enum CallControlSupport
    {
        CannotGet,
        HfpAndMediaFocus,
        MacosCommands,
        Mechanical,
        Tapping
    }
}
