namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DirectionalCheckboxState for param {6.0}.
    /// </summary>
    public enum DirectionalCheckboxState_6_0
    {
        /// <summary>
        /// Off is 0 and on is 1; these values line up one to one with the 3.0 list.
        /// </summary>
        off,
        on,
    }
}
