/*
 * Converts between strings and ETemplateConfigurationTypes values, and throws instead of falling
 * back to a default when a string does not parse.
 */
using System;

namespace ParStore.Contracts
{
    /// <summary>
    /// Extension methods for ETemplateConfigurationTypes
    /// </summary>
    public static class ETemplateConfigurationTypesConversions
    {
        public static ETemplateConfigurationTypes ToETemplateConfigurationEnumValue(this string stringValue)
        {
            ETemplateConfigurationTypes etemplateConfiguration;
            // Parsing ignores case; a null or unrecognised string makes TryParse return false and
            // leads to the exception.
            if (!Enum.TryParse(stringValue, true, out etemplateConfiguration))
            {
                throw new InvalidCastException("Cannot cast from " + stringValue + " to value of ETemplateConfigurationTypes");
            }
            return etemplateConfiguration;
        }

        public static string ToStringValue(this ETemplateConfigurationTypes enumValue)
        {
            // Enum.GetName returns null for a value that names no member.
            return Enum.GetName(typeof(ETemplateConfigurationTypes), enumValue);
        }
    }
}
