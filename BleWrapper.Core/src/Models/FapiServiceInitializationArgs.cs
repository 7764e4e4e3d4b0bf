/*
 * Read-only bundle of the cryptographic and analyzer-provider dependencies that a FAPI service is
 * initialized with; the constructor sets each one once, and each is exposed through a get-only
 * property.
 */
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace BleWrapper.Core.Models
{
    public class FapiServiceInitializationArgs
    {
        public IEcdsaCalculation EcdsaCalculation { get; }
        public IDiffieHellmanCalculation DiffieHellmanCalculation { get; }
        public ICommHiAnalyzerProviderManager CommHiAnalyzerProviderManager { get; }
        public IHmacCalculation HmacCalculation { get; }
        public ICommHiAnalyzerProvider CommHiAnalyzerProvider { get; }
        public ICertificateProvider CertificateProvider { get; }

        /// <summary>
        /// Stores each argument as given, in the same order as the properties, with no validation
        /// of its own.
        /// </summary>
        public FapiServiceInitializationArgs(IEcdsaCalculation ecdsaCalculation, IDiffieHellmanCalculation diffieHellmanCalculation, ICommHiAnalyzerProviderManager commHiAnalyzerProviderManager, IHmacCalculation hmacCalculation, ICommHiAnalyzerProvider commHiAnalyzerProvider, ICertificateProvider certificateProvider)
        {
            EcdsaCalculation = ecdsaCalculation;
            DiffieHellmanCalculation = diffieHellmanCalculation;
            CommHiAnalyzerProviderManager = commHiAnalyzerProviderManager;
            HmacCalculation = hmacCalculation;
            CommHiAnalyzerProvider = commHiAnalyzerProvider;
            CertificateProvider = certificateProvider;
        }
    }
}
