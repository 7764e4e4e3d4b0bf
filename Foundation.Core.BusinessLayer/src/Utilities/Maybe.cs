namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// A value that may be missing: <see cref="Object"/> is only meaningful when <see cref="IsValid"/>.
    /// Built with <see cref="MaybeBuilder{T}"/>.
    /// </summary>
    public class Maybe<T>
    {
        internal Maybe(T wrappedObject, bool isValid)
        {
            Object = wrappedObject;
            IsValid = isValid;
        }

        public bool IsValid { get; }

        public T Object { get; }

        /// <summary>
        /// A Maybe reads as true when it holds a valid value.
        /// </summary>
        public static implicit operator bool(Maybe<T> maybe)
        {
            return maybe != null && maybe.IsValid;
        }

        /// <summary>
        /// A Maybe without a value.
        /// </summary>
        public static Maybe<T> CreateNonValid()
        {
            return new Maybe<T>(default, false);
        }
    }
}
