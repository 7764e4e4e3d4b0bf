/*
 * Supplies the certificate and key providers. The certificate is copied from an embedded resource
 * into a file named "cert" in the personal folder, then handed to a CertificateProvider by path
 * and name. The key descriptor comes from a subclass's ResolveKey and is passed, together with the
 * injected accessory decoder, to a BinaryCommHiAnalyzerProvider.
 */
using BluetoothLE.Fapi.Core.Security;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;
using System;
using System.IO;

namespace BluetoothLE.Fapi.Droid.Security
{
    public abstract class FapiSecuResourceProviderBase : IFapiSecuResourceProvider
    {
        /// <summary>
        /// Stored as given, with no null check, and used only when the key provider is built.
        /// </summary>
        private readonly IFapiAccessoryDecoder _fapiAccessoryDecoder;
        private readonly string _certificateResource = "BluetoothLE.Fapi.Droid.Security.Resource.client_Apps.bincert";

        public FapiSecuResourceProviderBase(IFapiAccessoryDecoder fapiAccessoryDecoder)
        {
            _fapiAccessoryDecoder = fapiAccessoryDecoder;
        }

        protected abstract FapiResource ResolveKey();

        private FapiResource ResolveCertificate()
        {
            var certificate = new FapiResource();
            certificate.FileName = "cert";
            certificate.FilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var f = Path.Combine(certificate.FilePath, certificate.FileName);
            // Create truncates any existing file, so the copy replaces its whole content.
            using (var fw = new FileStream(f, FileMode.Create, FileAccess.Write))
            {
                var myStream = typeof(FapiSecuResourceProviderBase).Assembly.GetManifestResourceStream(_certificateResource);
                // If the embedded resource is missing, the stream is null and the file is left
                // empty; no error is raised.
                myStream?.CopyTo(fw);
            }

            return certificate;
        }

        public ICertificateProvider ResolveCertificateProvider()
        {
            // Each call rewrites the certificate file before the provider is created, so the path
            // it receives points to a file that has just been written.
            var fapiCertificate = ResolveCertificate();
            return new CertificateProvider(fapiCertificate.FilePath, fapiCertificate.FileName);
        }

        public ICommHiAnalyzerProvider ResolveKeyProvider()
        {
            // ResolveKey is called on every request; the file it names is left entirely to the
            // subclass.
            var fapiKey = ResolveKey();
            return new BinaryCommHiAnalyzerProvider(fapiKey.FilePath, fapiKey.FileName, _fapiAccessoryDecoder);
        }
    }
}
