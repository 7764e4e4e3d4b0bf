namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts
{
    /// <summary>
    /// Signs with the client key (P-256 ECDSA).
    /// </summary>
    public interface IEcdsaCalculation
    {
        /// <summary>
        /// Sets the private key: the 32-byte P-256 scalar.
        /// </summary>
        void SetAnalyzeString(byte[] analyzeString);

        /// <summary>
        /// Signs the SHA-256 digest of the data; the signature is r and s, 32 bytes each.
        /// </summary>
        byte[] SignDigest(byte[] data);
    }
}
