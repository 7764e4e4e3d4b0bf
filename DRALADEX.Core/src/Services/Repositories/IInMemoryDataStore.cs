namespace DRALADEX.Core.Services.Repositories
{
    /// <summary>
    /// Defines the operations for the InMemory Data store. 
    /// Provides operations to Add the data to the InMemory store. 
    /// Provides operations to get the data from the InMemory store.
    /// Provides operations to remove the data from the InMemory store. 
    /// </summary>
    public interface IInMemoryDataStore
    {
        /// <summary>
        /// This method adds the value with the key provided.
        /// </summary>
        /// <param name="key">Key to add</param>
        /// <param name="value">Value to be added.</param>
        /// <returns>True if addition of the data is successful.</returns>
        bool AddToDataStore(InMemoryDataStore.DataStoreKey key, object value);

        /// <summary>
        /// This method gets the data from the InMemory store for the key provided.
        /// </summary>
        /// <param name="key">Key to be retrieved.</param>
        /// <returns>Value object retrieved from the store.</returns>
        object GetFromDataStore(InMemoryDataStore.DataStoreKey key);

        /// <summary>
        /// This method removes the key and value from the InMemory store.
        /// </summary>
        /// <param name="key">Key to be removed.</param>
        /// <returns>True if key and value is removed from the InMemory store successfully.</returns>
        bool RemoveFromDataStore(InMemoryDataStore.DataStoreKey key);
    }
}
