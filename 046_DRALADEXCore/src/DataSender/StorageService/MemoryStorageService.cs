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
    /// Returns the live list rather than a snapshot, so callers see later writes.
    /// </summary>
    public IEnumerable<IStorageData> GetAll() => _store;

    public void Write(IStorageData storageData)
    {
        _store.Add(storageData);
    }

    public void WriteAll(IEnumerable<IStorageData> dataList)
    {
        _store.AddRange(dataList);
    }

}
