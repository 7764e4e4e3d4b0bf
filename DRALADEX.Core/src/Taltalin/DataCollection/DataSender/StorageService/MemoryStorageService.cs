using Taltalin.DataCollection.DataSender.Contracts;
using System.Collections.Generic;

namespace Taltalin.DataCollection.DataSender.StorageService
{
    /// <summary>
    ///     Represents a volatile storage where deferred data is held.
    /// </summary>
    public class MemoryStorageService : IStorageService
    {
        /// <summary>
        /// Data lives only in memory and is lost when the process exits.
        /// </summary>
        private readonly List<IStorageData> _store = new List<IStorageData>();

        public int Count => _store.Count;
        /// <summary>
        /// Size is always 0 here; only Count shows how much is pending.
        /// </summary>
        public int Size => 0;

        public IEnumerable<IStorageData> GetAll()
        {
            // Returns a copy and empties the store; items that are not sent must be written back.
            var items = new List<IStorageData>(_store);
            _store.Clear();
            return items;
        }

        public void Write(IStorageData data)
        {
            _store.Add(data);
        }

        public void WriteAll(IEnumerable<IStorageData> data)
        {
            _store.AddRange(data);
        }
    }
}
