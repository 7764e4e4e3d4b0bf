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
    }
}
