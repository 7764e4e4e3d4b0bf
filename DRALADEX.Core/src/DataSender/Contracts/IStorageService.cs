/*
 * Declares a store of IStorageData entries, with count, size, single and bulk writes, and reading
 * everything back.
 */
using System.Collections.Generic;

namespace DRALADEX.Core.DataSender.Contracts
{
    public interface IStorageService
    {
        int Count { get; }
        int Size { get; }
        void Write(IStorageData storageData);
        void WriteAll(IEnumerable<IStorageData> dataList);
        IEnumerable<IStorageData> GetAll();
    }
}
