using System.IO;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider
{
    /// <summary>
    /// The client certificate: the bytes of the given file.
    /// </summary>
    public class CertificateProvider : ICertificateProvider
    {
        private readonly string _file;

        public CertificateProvider(string filePath, string fileName)
        {
            _file = Path.Combine(filePath, fileName);
        }

        public byte[] GetCertificate()
        {
            return File.ReadAllBytes(_file);
        }
    }
}
