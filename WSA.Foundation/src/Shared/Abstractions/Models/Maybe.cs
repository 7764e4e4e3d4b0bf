namespace WSA.Foundation.Shared.Abstractions.Models
{
    /// <summary>
    /// A value that may be missing: a read that failed gives a non-valid Maybe instead of an exception.
    /// </summary>
    public readonly struct Maybe<T>
    {
        public Maybe(T value, bool isValid)
        {
            Value = value;
            IsValid = isValid;
        }

        /// <summary>
        /// A valid Maybe holding <paramref name="value"/>.
        /// </summary>
        public Maybe(T value) : this(value, true)
        {
        }

        public T Value { get; }

        public bool IsValid { get; }

        public static Maybe<T> CreateNonValid()
        {
            return new Maybe<T>(default, false);
        }

        public override string ToString()
        {
            return IsValid ? $"{Value}" : "<none>";
        }
    }
}
