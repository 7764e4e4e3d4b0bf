namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DynamicRangeShiftEnable for param {1.1}.
    /// </summary>
    public enum DynamicRangeShiftEnable_1_1
    {
        /// <summary>
        /// Off is 0 and On is 1 by declaration order.
        /// </summary>
        Off,
        On,
    }
}
