using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace BluetoothLE.Fapi.Core.Security
{
    /// <summary>
    /// Interface to ProviderHelper methods needed by Security to be used in an IoC Framework
    /// </summary>
    public interface IFapiSecuResourceProvider
    {
        /// <summary>
        /// Resolves ICertificateProvider
        /// </summary>
        /// <returns></returns>
        ICertificateProvider ResolveCertificateProvider();

        /// <summary>
        /// Resolves ICommHiAnalyzerProvider
        /// </summary>
        /// <returns></returns>
        ICommHiAnalyzerProvider ResolveKeyProvider();
    }
}
