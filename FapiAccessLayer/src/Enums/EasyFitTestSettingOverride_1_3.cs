namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EasyFitTestSettingOverride for param {1.3}.
    /// </summary>
    public enum EasyFitTestSettingOverride_1_3
    {
        /// <summary>
        /// Off is 0 and On is 1 by declaration order.
        /// </summary>
        Off,
        On,
    }
}
