namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts
{
    /// <summary>
    /// Supplies the client certificate sent when authenticating.
    /// </summary>
    public interface ICertificateProvider
    {
        byte[] GetCertificate();
    }
}
