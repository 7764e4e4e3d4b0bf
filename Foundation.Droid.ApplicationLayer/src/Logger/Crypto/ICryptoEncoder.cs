namespace Foundation.Droid.ApplicationLayer.Logger.Crypto
{
    /// <summary>
    /// Interface for crypto encoder
    /// </summary>
    public interface ICryptoEncoder
    {
        /// <summary>
        /// This Encrypts given text
        /// </summary>
        /// <param name="text">String to be encrypted</param>
        /// <returns>Encrypted text</returns>
        string Encrypt(string text);
    }
}
