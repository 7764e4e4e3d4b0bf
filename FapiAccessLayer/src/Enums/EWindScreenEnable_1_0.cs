namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EWindScreenEnable for param {1.0}.
    /// </summary>
    public enum EWindScreenEnable_1_0
    {
        /// <summary>
        /// Disabled is 0 and Enabled is 1 by declaration order.
        /// </summary>
        Disabled,
        Enabled,
    }
}
