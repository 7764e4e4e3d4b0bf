namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    public enum CallControlSupport
    {
        CannotGet,
        HfpAndMediaFocus,
        MacosCommands,
        Mechanical,
        Tapping,
        // the call-control page shows its switch for this value: the hands-free profile with media focus
        Supported = HfpAndMediaFocus
    }
}
