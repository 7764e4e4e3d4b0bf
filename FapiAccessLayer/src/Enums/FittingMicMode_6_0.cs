namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FittingMicMode for param {6.0}.
    /// </summary>
    public enum FittingMicMode_6_0
    {
        /// <summary>
        /// The same seven members and order as FittingMicMode_3_0.
        /// </summary>
        Omni,
        Directional,
        Nfc,
        Slk,
        SelDir,
        NfcSlk,
        NfcSelDir,
    }
}
