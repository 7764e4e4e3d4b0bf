using System.Collections.Generic;
using DRALADEX.Core.DataSender.Contracts;

namespace DRALADEX.Core.DataSender.StorageService;

/// <summary>
/// Keeps records only in process memory, so they are lost when the app exits.
/// </summary>
public class MemoryStorageService : IStorageService
{
    private readonly List<IStorageData> _store = new();

    public int Count => _store.Count;
    /// <summary>
    /// Always reports 0, because in-memory records are not measured.
    /// </summary>
    public int Size => 0;

    /// <summary>
    /// Returns a copy and empties the store; items that are not sent must be written back.
    /// </summary>
    public IEnumerable<IStorageData> GetAll()
    {
        var items = new List<IStorageData>(_store);
        _store.Clear();
        return items;
    }

    public void Write(IStorageData storageData)
    {
        _store.Add(storageData);
    }

    public void WriteAll(IEnumerable<IStorageData> dataList)
    {
        _store.AddRange(dataList);
    }

}
