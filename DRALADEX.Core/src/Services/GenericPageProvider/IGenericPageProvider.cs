namespace DRALADEX.Core.Services.GenericPageProvider
{
    /// <summary>
    /// Represents a generic page provider
    /// </summary>
    public interface IGenericPageProvider
    {
        /// <summary>
        /// Provides a page initialized with the passed type
        /// </summary>
        /// <typeparam name="T">The type with which the page should be initilized</typeparam>
        /// <returns>a page which is initilized with the passed type</returns>
        T ProvidePage<T>() where T : class, new();
    }
}
