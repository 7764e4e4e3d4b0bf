namespace DRALADEX.Core.Services.SendLogs
{
    /// <summary>
    /// Encoding services
    /// </summary>
    public interface ICryptoEncoder
    {
        /// <summary>
        /// Encrypts the given text and returns the result as a string.
        /// </summary>
        string Encrypt(string text);
    }
}
