namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FittingMicMode for param {3.0}.
    /// </summary>
    public enum FittingMicMode_3_0
    {
        /// <summary>
        /// Omni is 0 and NfcSelDir is 6. The last two members are combinations of the earlier ones,
        /// but they take values of their own and are not bit flags.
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
