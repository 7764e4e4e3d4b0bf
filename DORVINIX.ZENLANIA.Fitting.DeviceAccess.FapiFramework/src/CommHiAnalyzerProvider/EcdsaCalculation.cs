using System.Security.Cryptography;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider
{
    public class EcdsaCalculation : IEcdsaCalculation
    {
        private ECDsa _ecdsa;

        public void SetAnalyzeString(byte[] analyzeString)
        {
            _ecdsa?.Dispose();
            _ecdsa = ECDsa.Create(new ECParameters { Curve = ECCurve.NamedCurves.nistP256, D = analyzeString });
        }

        public byte[] SignDigest(byte[] data)
        {
            return _ecdsa.SignData(data, HashAlgorithmName.SHA256);
        }
    }
}
