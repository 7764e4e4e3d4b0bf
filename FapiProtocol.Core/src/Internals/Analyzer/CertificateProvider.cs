/*
 * Supplies certificate bytes by reading a wrapped stream into a new array on each call.
 */
using System.IO;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace FapiProtocol.Core.Internals.Analyzer
{
    internal class CertificateProvider : ICertificateProvider
    {
        private readonly Stream _stream;

        public CertificateProvider(Stream stream)
        {
            _stream = stream;
        }

        public byte[] GetCertificate()
        {
            using (var memoryStream = new MemoryStream())
            {
                // Copying starts at the current position; resetting Position afterwards makes
                // later calls return the full content again, and it requires a seekable stream.
                _stream.CopyTo(memoryStream);
                _stream.Position = 0;
                return memoryStream.ToArray();
            }
        }
    }
}
