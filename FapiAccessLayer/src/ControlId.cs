using System;
using System.Collections.Generic;
using FapiAccessLayer.Util;

namespace FapiAccessLayer
{
    /// <summary>
    /// generic base class for control ids
    /// </summary>
    public abstract class ControlID<T> : ControlId, IEqualityComparer<T> where T : IComparable<T>
    {
        /// <summary>
        /// Implicit conversion from a ControlID to its underlying type
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public static implicit operator T(ControlID<T> obj) => obj._value;

        /// <summary>
        /// The underlying value
        /// </summary>
        protected readonly T _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlID{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        protected ControlID(T value)
        {
            _value = value;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Any ControlID<T> with an equal value matches, even an instance of a different
            // derived class.
            var other = obj as ControlID<T>;
            return other != null
                                && ((IEqualityComparer<object>)ValueObjectHelper.Comparer).Equals(_value, other._value);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // A null value hashes to 0.
            return _value == null ? 0 : _value.GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings: 
        ///     Value 
        ///         Meaning 
        ///     Less than zero 
        ///         This instance precedes <paramref name="obj" /> in the sort order. 
        ///     Zero 
        ///         This instance occurs in the same position in the sort order as <paramref name="obj" />. 
        ///     Greater than zero 
        ///         This instance follows <paramref name="obj" /> in the sort order. 
        /// </returns>
        public override int CompareTo(ControlId obj)
        {
            var other = obj as ControlID<T>;
            if (other == null) return -1; // This type id always comes before any other type
            return _value.CompareTo(other._value);
        }

        /// <summary>
        /// Determines whether the specified objects are equal.
        /// </summary>
        /// <param name="x">The first object of type <paramref name="T" /> to compare.</param>
        /// <param name="y">The second object of type <paramref name="T" /> to compare.</param>
        /// <returns>
        /// true if the specified objects are equal; otherwise, false.
        /// </returns>
        public bool Equals(T x, T y)
        {
            // Null-safe: two nulls are equal, and null never equals a non-null value.
            return x == null ? y==null : x.Equals(y);
        }

        /// <summary>
        /// Returns a hash code for the specified object.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> for which a hash code is to be returned.</param>
        /// <returns>
        /// A hash code for the specified object.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">The type of <paramref name="obj" /> is a reference type and <paramref name="obj" /> is null.</exception>
        public int GetHashCode(T obj)
        {
            // Unlike Equals(T, T), this throws NullReferenceException for a null reference-type
            // value.
            return obj.GetHashCode();
        }

        protected virtual string StringTemplate
        {
            // An override must keep the {0} placeholder for the value. Extra placeholders make
            // string.Format throw FormatException.
            get { return GetType().Name+" {0}"; }
        }
        public override string ToString()
        {
            // For example, a subclass named FooID holding 7 prints "FooID 7".
            return string.Format(StringTemplate, _value);
        }
    }

    public abstract partial class ControlId : IComparable<ControlId>, IEqualityComparer<ControlId>
    {
        public abstract int CompareTo(ControlId other);

        public bool Equals(ControlId x, ControlId y) => x == null ? y == null : x.Equals(y);

        public int GetHashCode(ControlId obj) => obj.GetHashCode();
    }
}
