/*
 * Stores telemetry records one at a time or in bulk, reports their count and size, and returns all
 * stored records.
 */
using System.Collections.Generic;

namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface IStorageService
    {
        int Count { get; }

        int Size { get; }

        void Write(IStorageData storageData);

        void WriteAll(IEnumerable<IStorageData> data);

        IEnumerable<IStorageData> GetAll();
    }
}
