using System.IO;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts;

namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider
{
    /// <summary>
    /// The client's key material: the message the accessory decoder retrieves from the given file.
    /// </summary>
    public class BinaryCommHiAnalyzerProvider : ICommHiAnalyzerProvider
    {
        private readonly string _file;
        private readonly IFapiAccessoryDecoder _fapiAccessoryDecoder;

        public BinaryCommHiAnalyzerProvider(string filePath, string fileName, IFapiAccessoryDecoder fapiAccessoryDecoder)
        {
            _file = Path.Combine(filePath, fileName);
            _fapiAccessoryDecoder = fapiAccessoryDecoder;
        }

        public byte[] GetCommHiAnalyzer()
        {
            return _fapiAccessoryDecoder.RetrieveMessage(_file);
        }
    }
}
