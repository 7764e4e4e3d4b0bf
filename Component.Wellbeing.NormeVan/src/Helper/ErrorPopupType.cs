namespace Component.Wellbeing.NormeVan.Helper
{
    /// <summary>
    /// Why a dashboard shows an error: Bluetooth is off or the hearing system is not connected,
    /// or own voice detection is not active; Warning is a notice without an error icon.
    /// </summary>
    public enum ErrorPopupType
    {
        BluetoothError,
        OvdError,
        Warning
    }
}
