/*
 * Resolves neither provider: both methods return null, so FapiAuthenticationService keeps its
 * certificate and key provider fields null.
 */
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace BluetoothLE.Fapi.Core.Security
{
    public class FapiSecuResourceProviderEmpty : IFapiSecuResourceProvider
    {
        public ICertificateProvider ResolveCertificateProvider()
        {
            return null;
        }

        public ICommHiAnalyzerProvider ResolveKeyProvider()
        {
            return null;
        }
    }
}
