namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DynamicRangeShiftInputCompressionForTestDisable for param {3.0}.
    /// </summary>
    public enum DynamicRangeShiftInputCompressionForTestDisable_3_0
    {
        /// <summary>
        /// As in 1.1, Enabled is 0 and Disabled is 1, the reverse of the on/off lists.
        /// </summary>
        Enabled,
        Disabled,
    }
}
