/*
 * Loads the FapiServices tree from XML with XmlSerializer. The XML comes either from the single
 * .xml resource embedded in this assembly or from the export file supplied by a
 * ParStoreFileSystem. The parameterless constructor leaves the file system null, so
 * DeserializeFromRepository needs an instance built with the other constructor. The resource path
 * does not use the file system.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using ParStore.Serialization;
using ParStore.Serialization.Serialization;

namespace ParStore.Interface
{
    internal class ParStoreDeserializer
    {
        private readonly ParStore.Serialization.ParStoreFileSystem parStoreFileSystem;
        public ParStoreDeserializer()
        {

        }

        public ParStoreDeserializer(ParStore.Serialization.ParStoreFileSystem parStoreFileSystem)
        {
            this.parStoreFileSystem = parStoreFileSystem;
        }

        public FapiServices DeserializeFromRessource()
        {
            var resourceResolver = new ResourceResolver();
            var serializer = new XmlSerializer(typeof(FapiServices));

            return (FapiServices) serializer.Deserialize(resourceResolver.ResolveParStoreExportAsStream());
        }

        public FapiServices DeserializeFromRepository()
        {
            var stringReader = new StringReader(parStoreFileSystem.GetExportFileContent());
            var serializer = new XmlSerializer(typeof(FapiServices));
            return (FapiServices) serializer.Deserialize(stringReader);
        }

        private class ResourceResolver
        {
            public Stream ResolveParStoreExportAsStream()
            {
                var assembly = typeof(ParStoreDeserializer).GetTypeInfo().Assembly;
                // Single throws InvalidOperationException unless exactly one embedded resource
                // name ends in ".xml", so adding a second XML resource breaks this lookup.
                var resourceXmlName = assembly.GetManifestResourceNames().Single(res => res.EndsWith(".xml"));

                return assembly.GetManifestResourceStream(resourceXmlName);
            }
        }
    }
}
