using System;
using System.Reflection;

namespace Foundation.Core.BusinessLayer.MetaInformation
{
    /// <summary>
    /// Name and version of a library, read from the assembly of a type.
    /// </summary>
    public class MetaInformationData
    {
        public string ComponentName { get; set; }

        public Version ComponentVersion { get; set; }

        public static MetaInformationData FromType(Type type)
        {
            AssemblyName assemblyName = type.GetTypeInfo().Assembly.GetName();
            return new MetaInformationData {ComponentName = assemblyName.Name, ComponentVersion = assemblyName.Version};
        }
    }
}
