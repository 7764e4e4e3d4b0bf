namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts
{
    /// <summary>
    /// Supplies the client's signing key material.
    /// </summary>
    public interface ICommHiAnalyzerProvider
    {
        byte[] GetCommHiAnalyzer();
    }
}
