namespace FapiProtocol.Core.Contracts
{
    /// <summary>
    /// Converts the FAPI service error code to a string value.
    /// </summary>
    public interface IFapiErrorCodeParser
    {
        /// <summary>
        /// Provides the error description from service response for the error code.
        /// </summary>
        /// <param name="errorCode">The specific error code.</param>
        /// <returns>The error code description.</returns>
        string ToErrorCodeDescription(int errorCode);
    }
}
