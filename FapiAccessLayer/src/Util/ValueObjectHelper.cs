namespace FapiAccessLayer.Util
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    ///   Helper functions for ValueObjects
    /// </summary>
    public static class ValueObjectHelper
    {
        public static ValueObjectComparer Comparer { get; set; } = new ValueObjectComparer();

        public static IEnumerable<string> GetStringValuesFromEnumerable(IEnumerable enumerable)
        {
	        // Each element is rendered with CreateDeepToString, so nested collections become
	        // nested bracketed lists.
	        return enumerable.Cast<object>().Select(obj => CreateDeepToString(obj));
        }

        public static string CreateDeepToString(object obj)
        {
            // Check for enumerable.
            // Strings are enumerables, but should be handled like every other object, too.
            if (!(obj is IEnumerable) || obj is string)
            {
                // A null obj throws here, because ToString is called without a null check.
                return obj.ToString();
            }

            // Get child strings
            IEnumerable<string> childValueStrings = GetStringValuesFromEnumerable((IEnumerable)obj);

            // Print strings of children.
            // String formats take place different than one might think since strings are enumerables too.
            return string.Format(CultureInfo.InvariantCulture, "[{0}]", string.Join(", ", childValueStrings));
        }

        /// <summary>
        ///   Convert the value object to a string enumerating all members recursively.
        /// </summary>
        /// <param name="obj">
        ///   ValueObject to stringify.
        /// </param>
        /// <returns>
        ///   The value of the objecting converted to a string (use ToString() on this string to convert the string into a printable text).
        /// </returns>
        public static string DeepToString(string stringTemplate, IValueObject obj)
        {
            // Get content list of strings.
            string[] valueStrings = obj.ValueContent.Select(CreateDeepToString).ToArray();

            // Compose string.
            return string.Format(stringTemplate, valueStrings);
        }

        /// <summary>
        ///   Interface for value objects
        /// </summary>
        public interface IValueObject
        {
            /// <summary>
            ///   Gets the objects that represent the value of the instance.
            /// </summary>
            IEnumerable<object> ValueContent { get; }
        }

        /// <summary>
        ///   Convert the value object to a string enumerating all members recursively.
        /// </summary>
        /// <param name="obj">
        ///   ValueObject to stringify.
        /// </param>
        /// <returns>
        ///   The value of the objecting converted to a string (use ToString() on this string to convert the string into a printable text).
        /// </returns>
        public static string DeepToString(
            this IValueObject obj,
            string stringTemplate)
        {
            // Only reorders arguments so the method can be called as an extension on the value
            // object.
            return DeepToString(stringTemplate, obj);
        }

        /// <summary>
        ///   The generic deep equals method that can be used to compare two value objects.
        /// </summary>
        /// <typeparam name="T">
        ///   The type of the value objects to test. Not needed, but given for safety type check.
        /// </typeparam>
        /// <returns>
        ///   True if the value objects values are equal, otherwise false.
        /// </returns>
        public static bool DeepEquals<T>(this T x, object y) where T : class, IValueObject
        {
            // y must be of type T or a subtype; a value object of another type is never equal even
            // when the contents match.
            var objXCasted = y as T;
            return objXCasted != null
                   && Comparer.Equals(x.ValueContent, objXCasted.ValueContent);
        }

        public static int DeepGetHashCode(object elem, int currentHashCode)
        {
            // Enumerable?
            var enumerable = elem as IEnumerable;
            if (enumerable == null)
            {
                // Non-enumerable leaves, strings included since they are enumerable, are handled
                // differently: a string is hashed by its characters through the loop below.
                return currentHashCode ^ elem.GetHashCode();
            }

            IEnumerator enumerator = enumerable.GetEnumerator();
            var localHash = 0;
            var cnt = 13;
            while (enumerator.MoveNext())
            {
                // Each step multiplies by a growing factor (13*17, then 14*17, and so on), so the
                // same elements in a different order usually give a different hash; overflow wraps
                // silently in the default unchecked context.
                localHash = DeepGetHashCode(enumerator.Current, localHash) * (cnt++ * 17);
            }

            // An empty enumerable leaves localHash at 0, so it contributes nothing and
            // currentHashCode is returned unchanged.
            return currentHashCode ^ localHash;
        }

        /// <summary>
        ///   The generic deep get hash code method that takes the value contents and computes the aggregated hash code.
        /// </summary>
        public static int DeepGetHashCodeWithType(this IValueObject obj)
        {
            // Type hash code.
            int typeHashCode = obj.GetType().GetHashCode();

            // Other argument's hash codes.
            int cnt = 7;
            // Seeding with the type hash keeps value objects of different types with equal
            // contents apart; each element's hash is multiplied by 7, 8, 9 and so on in order.
            return obj.ValueContent.Aggregate(
                typeHashCode,
                (current, elem) =>
                    {
                        var h = DeepGetHashCode(elem, current);
                        return h * (cnt++);
                    });
        }
    }
}
