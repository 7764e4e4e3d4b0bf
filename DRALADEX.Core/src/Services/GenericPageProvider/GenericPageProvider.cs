namespace DRALADEX.Core.Services.GenericPageProvider
{
    /// <summary>
    /// Implements the page provider
    /// </summary>
    public class GenericPageProvider : IGenericPageProvider
    {
        /// <summary>
        /// Providing the page for the navigation process
        /// </summary>
        /// <typeparam name="T">Page-type that is returned by the provider</typeparam>
        /// <returns>A new instance of the page</returns>
        public T ProvidePage<T>() where T : class, new()
        {
            // Every call creates a new page, so pages are never reused between navigations.
            return new T();
        }
    }
}
