namespace FapiAccessLayer.Util
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class ValueObjectComparer : IEqualityComparer<object>, IEqualityComparer<IEnumerable<object>>
    {
        public static IEnumerable<object> GetObjectsFromEnumerable(IEnumerable enumerable)
        {
            // Walks the non-generic enumerator lazily, so the source is enumerated only when the
            // result is consumed.
            IEnumerator enumerator = enumerable.GetEnumerator();
            while (enumerator.MoveNext())
            {
                yield return enumerator.Current;
            }
        }

        bool IEqualityComparer<object>.Equals(object x, object y)
        {
            // Check for null values.
            if (x == null)
            {
                // Two nulls are equal; a null against any value is not.
                return y == null;
            }

            // Check for enumerables.
            if (x is IEnumerable && y is IEnumerable)
            {
                // Check for strings.
                // A string is an enumerable, but should be compared with its own (string) compare.
                if (x is string && y is string)
                {
                    // Strings would otherwise be compared character by character through the
                    // sequence path; here ordinary string equality applies.
                    return x.Equals(y);
                }

                // Compare all child object.
                return this.Equals(GetObjectsFromEnumerable(x as IEnumerable), GetObjectsFromEnumerable(y as IEnumerable));
            }

            // There are no enumerables.
            return x.Equals(y);
        }

        public int GetHashCode(object obj)
        {
            // Seed hashcode with type hash.
            // Objects of different types must not produce the same hash.
            int hash = obj.GetType().GetHashCode();

            // Return.
            return ValueObjectHelper.DeepGetHashCode(obj, hash);
        }

        public bool Equals(IEnumerable<object> x, IEnumerable<object> y)
        {
            // Check null references.
            if (x == null)
            {
                return y == null;
            }

            if (y == null)
            {
                return false;
            }

            // Passing this comparer makes nested enumerables inside the sequences compare by
            // content as well, in order.
            return x.SequenceEqual(y, this);
        }

        public int GetHashCode(IEnumerable<object> obj)
        {
            // Seed hashcode with type hash.
            // Objects of different types must not produce the same hash.
            int hash = GetType().GetHashCode();
            // Element order does not affect this hash because XOR is commutative, even though
            // Equals is order-sensitive.
            foreach (object val in obj.ToList())
            {
                if (val is IEnumerable)
                {
                    hash ^= this.GetHashCode(GetObjectsFromEnumerable((IEnumerable)val));
                }
                else if (val != null)
                {
                    hash ^= val.GetHashCode();
                }
            }

            // Return.
            return hash;
        }
    }
}
