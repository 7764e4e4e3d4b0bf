namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EWindScreenEnable for param {2.0}.
    /// </summary>
    public enum EWindScreenEnable_2_0
    {
        /// <summary>
        /// Disabled is 0 and Enabled is 1, the same as the 1.0 list.
        /// </summary>
        Disabled,
        Enabled,
    }
}
