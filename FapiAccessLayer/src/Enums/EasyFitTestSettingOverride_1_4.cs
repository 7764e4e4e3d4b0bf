namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EasyFitTestSettingOverride for param {1.4}.
    /// </summary>
    public enum EasyFitTestSettingOverride_1_4
    {
        /// <summary>
        /// Off is 0 and On is 1, the same as the 1.3 list.
        /// </summary>
        Off,
        On,
    }
}
