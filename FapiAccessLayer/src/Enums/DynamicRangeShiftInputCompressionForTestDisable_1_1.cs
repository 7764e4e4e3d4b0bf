namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DynamicRangeShiftInputCompressionForTestDisable for param {1.1}.
    /// </summary>
    public enum DynamicRangeShiftInputCompressionForTestDisable_1_1
    {
        /// <summary>
        /// In this list Enabled comes first as 0 and Disabled is 1, because the setting names a
        /// disable.
        /// </summary>
        Enabled,
        Disabled,
    }
}
