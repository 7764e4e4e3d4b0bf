/*
 * Pairs a component name with its version, either as given or taken from a type's assembly.
 */
using System;

namespace WSA.Foundation.MetaInformation
{
    public class MetaInformationData
    {
        public MetaInformationData(Version version, string componentName)
        {
            Version = version;
            ComponentName = componentName;
        }

        public Version Version { get; }

        public string ComponentName { get; }

        public static MetaInformationData FromType(Type type)
        {
            // The assembly's simple name becomes the component name, so every type of one assembly
            // yields the same entry.
            var name = type.Assembly.GetName();
            return new MetaInformationData(name.Version, name.Name);
        }
    }
}
