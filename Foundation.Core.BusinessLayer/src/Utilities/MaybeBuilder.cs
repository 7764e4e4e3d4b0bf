namespace Foundation.Core.BusinessLayer.Utilities
{
    /// <summary>
    /// Builds a <see cref="Maybe{T}"/>; without <see cref="WithIsValid"/> it is not valid.
    /// </summary>
    public class MaybeBuilder<T>
    {
        private bool _isValid;
        private T _wrappedObject;

        public MaybeBuilder<T> WithIsValid(bool isValid)
        {
            _isValid = isValid;
            return this;
        }

        public MaybeBuilder<T> WithWrappedObject(T wrappedObject)
        {
            _wrappedObject = wrappedObject;
            return this;
        }

        public Maybe<T> Build()
        {
            return new Maybe<T>(_wrappedObject, _isValid);
        }
    }
}
