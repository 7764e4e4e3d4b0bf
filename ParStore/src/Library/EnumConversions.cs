/*
 * Extension helpers that convert strings to enum values and enum values back to their names.
 */
using System;

namespace ParStore.Library
{
    public static class EnumConversions
    {
        public static T ToEnumValue<T>(this string stringValue) where T : struct, IConvertible
        {
            T enumVal;
            // Case-insensitive parse, so "l1" gives SecurityLevel.L1; when parsing fails it throws
            // InvalidCastException instead of returning a default.
            if (!Enum.TryParse(stringValue, true, out enumVal))
            {
                throw new InvalidCastException(string.Format("Cannot cast from {0} to value of {1}", 
                    stringValue, 
                    typeof(T)
                    ));
            }
            return enumVal;
        }

        public static string ToStringValue<T>(T enumValue) where T : struct, IConvertible
        {
            // Returns null when the value matches no declared name.
            return Enum.GetName(typeof(T), enumValue);
        }
    }
}
