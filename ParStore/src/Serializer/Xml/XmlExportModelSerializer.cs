/*
 * Reads the FapiServices model with XmlSerializer, either from a stream, as Repository does for
 * the embedded resource, or from export text read by the file gateway. DeserializeFromStream
 * rewinds the stream first, so the stream must be seekable, and it does not dispose it.
 */
using System.IO;
using System.Xml.Serialization;

namespace ParStore.Serializer.Xml
{
    public class XmlExportModelSerializer
    {
        public FapiServices DeserializeFromStream(Stream xmlModelStream)
        {
            xmlModelStream.Position = 0;
            var serializer = new XmlSerializer(typeof(FapiServices));
            return (FapiServices) serializer.Deserialize(xmlModelStream);
        }

        public FapiServices DeserializeFromRepository(string exportFileContent)
        {
            StringReader sr = new StringReader(exportFileContent);
            XmlSerializer xs = new XmlSerializer(typeof(FapiServices));
            return (FapiServices)xs.Deserialize(sr);
        }
    }
}
