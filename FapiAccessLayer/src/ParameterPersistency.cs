namespace FapiAccessLayer
{
    /// <summary>
    /// Enumeration: Parameter persistency settings
    /// </summary>
    public enum ParameterPersistency
    {
        /// <summary>
        /// The zero value, ReadOnly, is the default for any field of this type that is left unset.
        /// </summary>
        ReadOnly = 0,
        StoreOnly,
        ActivateOnly,
        StoreAndActivate,
    };
}
