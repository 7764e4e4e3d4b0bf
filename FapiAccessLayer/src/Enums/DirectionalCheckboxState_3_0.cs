namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DirectionalCheckboxState for param {3.0}.
    /// </summary>
    public enum DirectionalCheckboxState_3_0
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order; this list matches
        /// DirectionalCheckboxState_6_0 member for member.
        /// </summary>
        off,
        on,
    }
}
