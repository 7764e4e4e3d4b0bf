using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider
{
    /// <summary>
    /// The calculations use the platform's System.Security.Cryptography, which needs no setup, so
    /// there is nothing to prepare.
    /// </summary>
    public class CommHiAnalyzerProviderManager : ICommHiAnalyzerProviderManager
    {
        public void Initialize()
        {
        }
    }
}
