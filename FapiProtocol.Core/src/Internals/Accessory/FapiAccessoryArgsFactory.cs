/*
 * Collects the cryptographic helpers and providers a FAPI service needs into one
 * FapiServiceInitializationArgs. The ECDSA, Diffie-Hellman and HMAC helpers and the analyzer
 * manager are fixed at construction. The certificate and CommHiAnalyzer providers come from
 * IFapiAccessoryProvider on demand and are then cached in fields that every later call shares.
 */
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace FapiProtocol.Core.Internals.Accessory
{
    internal class FapiAccessoryArgsFactory : IFapiAccessoryArgsFactory
    {
        private readonly IFapiAccessoryProvider _fapiAccessoryProvider;
        private readonly IEcdsaCalculation _ecdsaCalculation;
        private readonly IDiffieHellmanCalculation _diffieHellmanCalculation;
        private readonly ICommHiAnalyzerProviderManager _commHiAnalyzerProviderManager;
        private readonly IHmacCalculation _hmacCalculation;
        private ICertificateProvider _certificateProvider;
        private ICommHiAnalyzerProvider _commHiAnalyzerProvider;

        public FapiAccessoryArgsFactory(IFapiAccessoryProvider fapiAccessoryProvider,
            IEcdsaCalculation ecdsaCalculation,
            IDiffieHellmanCalculation diffieHellmanCalculation,
            ICommHiAnalyzerProviderManager commHiAnalyzerProviderManager,
            IHmacCalculation hmacCalculation)
        {
            _fapiAccessoryProvider = fapiAccessoryProvider;
            _ecdsaCalculation = ecdsaCalculation;
            _diffieHellmanCalculation = diffieHellmanCalculation;
            _commHiAnalyzerProviderManager = commHiAnalyzerProviderManager;
            _hmacCalculation = hmacCalculation;

            // The manager is initialized once, during construction, before any args object can
            // hand it out.
            _commHiAnalyzerProviderManager.Initialize();
        }

        public FapiServiceInitializationArgs CreateFapiAccessoryInitializationArgs()
        {
            ResolveFapiResources();

            return new FapiServiceInitializationArgs(_ecdsaCalculation, _diffieHellmanCalculation, _commHiAnalyzerProviderManager, _hmacCalculation,
                _commHiAnalyzerProvider, _certificateProvider);
        }

        private void ResolveFapiResources()
        {
            // Each provider is resolved only while its field is null, so the first non-null result
            // is reused; a null result is requested again on the next call.
            _certificateProvider = _certificateProvider ?? _fapiAccessoryProvider.ResolveCertificateProvider();
            _commHiAnalyzerProvider = _commHiAnalyzerProvider ?? _fapiAccessoryProvider.ResolveCommHiAnalyzerProvider();
        }
    }
}
