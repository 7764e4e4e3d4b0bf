/*
 * Converts the FapiServices model to and from XML text with DataContractSerializer. Serialize
 * writes into a memory stream and reads it back as a string; Deserialize writes the string into a
 * stream as UTF-8 and reads it with an XmlDictionaryReader. Unlike XmlExportModelSerializer, this
 * path honours the DataContract and DataMember attributes and their alphabetical member order.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace ParStore.Serializer.Xml
{
    public class DataContractExportModelSerializer : ParStoreModelExport
    {
        public string Serialize(FapiServices exportModel)
        {
            string result;

            using (var xml = new MemoryStream())
            {
                var serializer = new DataContractSerializer(typeof(FapiServices));
                
                serializer.WriteObject(xml, exportModel);

                // The rewind is needed: after WriteObject the position is at the end, and
                // ReadToEnd would return an empty string.
                xml.Seek(0, SeekOrigin.Begin);
                using (var sr = new StreamReader(xml))
                {
                    result = sr.ReadToEnd();
                }
            }

            return result;
        }


        public FapiServices Deserialize(string serializedFapiServices)
        {
            FapiServices result;

            using (var stream = new MemoryStream())
            {
                var writer = new StreamWriter(stream, Encoding.UTF8);

                try
                {
                    writer.Write(serializedFapiServices);
                    // Flush before seeking so the writer's buffered text is in the stream before
                    // the reader starts.
                    writer.Flush();

                    stream.Seek(0, SeekOrigin.Begin);
                    // Maximum quotas let any export produced by Serialize be read back.
                    var reader = XmlDictionaryReader.CreateTextReader(stream, XmlDictionaryReaderQuotas.Max);

                    result = (FapiServices) new DataContractSerializer(typeof(FapiServices))
                        .ReadObject(reader);
                }
                finally
                {
                    // The writer is disposed only after ReadObject, because disposing it also
                    // closes the memory stream.
                    writer.Dispose();
                }
            }

            return result;
        }

        public static MemoryStream GenerateStreamFromString(string value)
        {
            // A null value gives an empty stream.
            return new MemoryStream(Encoding.UTF8.GetBytes(value ?? ""));
        }
    }
}
