namespace FapiAccessLayer
{
    /// <summary> 
    /// Enumeration: fitting parameters category
    /// </summary>
    public enum FapiParameterType
    {
        /// <summary>
        /// Parameter categories. Each read or write call on the request builder names one of these
        /// categories.
        /// </summary>
        ClientInput = 0,

        ProductInput,

        ClientOutput,

        ClientOutputStatus,

        Command,

        ProductData
    };
}
