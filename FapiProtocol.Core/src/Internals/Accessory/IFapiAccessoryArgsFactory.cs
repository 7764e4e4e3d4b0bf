namespace FapiProtocol.Core.Internals.Accessory
{
    /// <summary>
    /// Factory for retrieving the Fapi Accessory's args, used for initializing the FAPI ACcessory.
    /// </summary>
    internal interface IFapiAccessoryArgsFactory
    {
        /// <summary>
        /// Fetches the Fapi Accessory arguments.
        /// </summary>
        /// <returns>Accessory Arguments.</returns>
        FapiServiceInitializationArgs CreateFapiAccessoryInitializationArgs();
    }
}
