namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DslRecdType for param {5.0}.
    /// </summary>
    public enum DslRecdType_5_0
    {
        /// <summary>
        /// Same members and order as DslRecdType_4_0: HA1_tip is 0 and HA2_mould is 3.
        /// </summary>
        HA1_tip,
        HA1_mould,
        HA2_tip,
        HA2_mould,
    }
}
