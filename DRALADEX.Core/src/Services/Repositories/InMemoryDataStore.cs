/*
 * Holds arbitrary objects in memory under enum keys for the lifetime of the instance. Adding
 * overwrites any existing value, reading a missing key gives null, and removing reports whether
 * anything was removed.
 */
using System.Collections.Generic;

namespace DRALADEX.Core.Services.Repositories
{
    public class InMemoryDataStore : IInMemoryDataStore
    {
        public enum DataStoreKey
        {
            AppNameForStoragePermission
        }

        private readonly IDictionary<DataStoreKey, object> _inMemoryObjects;

        public InMemoryDataStore()
        {
            _inMemoryObjects = new Dictionary<DataStoreKey, object>();
        }

        /// <summary>
        /// Works as an upsert. It returns true in every case, so the result never signals a
        /// replaced value.
        /// </summary>
        public bool AddToDataStore(DataStoreKey key, object value)
        {
            if (IsKeyExists(key))
            {
                _inMemoryObjects[key] = value;
            }
            else
            {
                _inMemoryObjects.Add(key, value);
            }
            return true;
        }

        public object GetFromDataStore(DataStoreKey key)
        {
            // A missing key leaves value at its default, so null is returned rather than an
            // exception being thrown.
            _inMemoryObjects.TryGetValue(key, out var value);
            return value;
        }

        public bool RemoveFromDataStore(DataStoreKey key)
        {
            return _inMemoryObjects.Remove(key);
        }

        private bool IsKeyExists(DataStoreKey key)
        {
            return _inMemoryObjects.ContainsKey(key);
        }
    }
}
