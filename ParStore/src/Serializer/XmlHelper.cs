/*
 * Reads an XML attribute as type T and returns default(T) when the attribute is missing, empty or
 * whitespace. Otherwise Convert.ChangeType converts it using the current culture and throws on
 * text that does not convert.
 */
using System;
using System.Xml;

namespace ParStore.Serializer
{
    public static class XmlHelper
    {
        public static T GetAttributeValue<T>(XmlReader reader, string attributeName)
        {
            var sAttrVal = reader.GetAttribute(attributeName);
            if (string.IsNullOrWhiteSpace(sAttrVal))
            {
                return default(T);
            }
            return (T)Convert.ChangeType(sAttrVal, typeof(T));
        }   
    }
}
