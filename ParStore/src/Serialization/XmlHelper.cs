/*
 * Reads an attribute from the reader's current node, typed.
 */
using System;
using System.Xml;

namespace ParStore.Serialization
{
    public static class XmlHelper
    {
        public static T GetAttributeValue<T>(XmlReader reader, string attributeName)
        {
            var value = reader.GetAttribute(attributeName);

            // Missing or blank attributes give default(T), e.g. 0 for int.
            if (string.IsNullOrWhiteSpace(value))
                return default(T);

            return (T) Convert.ChangeType(value, typeof(T));
        }
    }
}
