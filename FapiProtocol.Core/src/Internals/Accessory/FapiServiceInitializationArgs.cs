/*
 * Immutable bundle of the ECDSA, Diffie-Hellman and HMAC helpers, the CommHiAnalyzer manager, and
 * the CommHiAnalyzer and certificate providers, built by FapiAccessoryArgsFactory in one step.
 */
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace FapiProtocol.Core.Internals.Accessory
{
    internal class FapiServiceInitializationArgs
    {
        public IEcdsaCalculation EcdsaCalculation { get; }
        public IDiffieHellmanCalculation DiffieHellmanCalculation { get; }
        public ICommHiAnalyzerProviderManager CommHiAnalyzerProviderManager { get; }
        public IHmacCalculation HmacCalculation { get; }
        public ICommHiAnalyzerProvider CommHiAnalyzerProvider { get; }
        public ICertificateProvider CertificateProvider { get; }

        /// <summary>
        /// Stores each reference as given, with no null checks, so the instances the factory held
        /// are handed on; the get-only properties keep them fixed afterwards.
        /// </summary>
        public FapiServiceInitializationArgs(IEcdsaCalculation ecdsaCalculation, IDiffieHellmanCalculation diffieHellmanCalculation,
            ICommHiAnalyzerProviderManager commHiAnalyzerProviderManager, IHmacCalculation hmacCalculation,
            ICommHiAnalyzerProvider commHiAnalyzerProvider, ICertificateProvider certificateProvider)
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
