namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DslRecdType for param {4.0}.
    /// </summary>
    public enum DslRecdType_4_0
    {
        /// <summary>
        /// Values 0 to 3 alternate tip and mould for HA1 then HA2, so an even value is a tip and an
        /// odd one a mould.
        /// </summary>
        HA1_tip,
        HA1_mould,
        HA2_tip,
        HA2_mould,
    }
}
