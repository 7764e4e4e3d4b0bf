using System.Security.Cryptography;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider
{
    public class HmacCalculation : IHmacCalculation
    {
        public byte[] Calculate(byte[] key, byte[] data)
        {
            return HMACSHA256.HashData(key, data);
        }
    }
}
