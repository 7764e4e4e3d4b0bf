namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts
{
    public interface IHmacCalculation
    {
        /// <summary>
        /// HMAC-SHA256 of the data under the key.
        /// </summary>
        byte[] Calculate(byte[] key, byte[] data);
    }
}
