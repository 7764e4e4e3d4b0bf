namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DynamicAdvertisingEnable for param {5.2}.
    /// </summary>
    public enum DynamicAdvertisingEnable_5_2
    {
        /// <summary>
        /// Off is 0 and On is 1 by declaration order.
        /// </summary>
        Off,
        On,
    }
}
