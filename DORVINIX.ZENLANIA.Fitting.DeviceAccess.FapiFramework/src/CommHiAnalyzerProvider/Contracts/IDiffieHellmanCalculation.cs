namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts
{
    /// <summary>
    /// Ephemeral P-256 key agreement for the session key.
    /// </summary>
    public interface IDiffieHellmanCalculation
    {
        void GenerateKeyPair();

        /// <summary>
        /// The public key of the last generated pair: X and Y, 32 bytes each.
        /// </summary>
        byte[] GetAnalyzingString();

        /// <summary>
        /// Derives the shared key from the peer's public key (X and Y, 32 bytes each).
        /// </summary>
        byte[] CalculateSharedKey(byte[] peerAnalyzingString);
    }
}
