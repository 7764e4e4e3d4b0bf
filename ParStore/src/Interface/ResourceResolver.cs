/*
 * Opens the assembly's embedded resource whose name ends in .xml; Single throws when there is none
 * or more than one.
 */
using System.IO;
using System.Linq;
using System.Reflection;

namespace ParStore.Interface
{
    class ResourceResolver
    {
        public Stream ResolveParStoreExportAsStream()
        {
            var reflectionInfo = typeof(ResourceResolver).GetTypeInfo().Assembly;
            var parStoreExportResourceName = reflectionInfo.GetManifestResourceNames().Single(res => res.EndsWith(".xml"));
            return reflectionInfo.GetManifestResourceStream(parStoreExportResourceName);
        }
    }
}
