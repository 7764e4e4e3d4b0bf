using System;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Models.DataSender;
using DRALADEX.Core.Services.DBManager.DataSender;
using Taltalin.DataCollection.DataSender.Contracts;

namespace DRALADEX.Core.Services.DBManager
{
    /// <summary>
    /// Represents the DataSender storage service implementation that writes and reads Sensor Data to the Database.
    /// The DraladexDatabaseService is used to encapsulate database functionality and make it available due to dependency injection.
    /// The DataSenderConstraintValidator is an additional injected service that validates a list of StorageData items
    /// against the set database constraints. It filters incompatible values.
    /// </summary>
    public class DataSenderDBStorageService : IStorageService
    {
        private readonly IDraladexDatabaseService draladexDatabaseService;
        private readonly DataSenderConstraintValidator constraintValidator;

        // For protecting concurrent database data manipulation tx
        private readonly object _transactionLock = new object();

        /// <summary>
        /// Instantiates a new DataSenderDBStorageService instance.
        /// </summary>
        /// <param name="draladexDatabaseService"> A database service instance that is used to upsert DataSender data to the database. </param>
        /// <param name="constraintValidator"> A constraint validator that is used to check constraints before upserting to the database. </param>
        public DataSenderDBStorageService(IDraladexDatabaseService draladexDatabaseService, DataSenderConstraintValidator constraintValidator)
        {
            this.draladexDatabaseService = draladexDatabaseService;
            this.constraintValidator = constraintValidator;

            // The counters are rebuilt from the table at startup, so they resume after a restart.
            // With an empty table both start at 0.
            Count = draladexDatabaseService.GetDataSenderData().Count();
            // Size is the sum of payload lengths in bytes. For example, three rows of 100, 250 and
            // 50 bytes give 400. A null payload would throw here.
            Size = draladexDatabaseService.GetDataSenderData().ToList().Aggregate(0, (acc, x) => acc + x.Payload.Length);

            Log.Message($"Initialized storage service with {Count} DataSender items and a total payload size of {Size} bytes.");
        }

        /// <summary>
        /// Gets the total amount of Sensor Data packages stored in this service.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Gets the total storage size needed for all stored Sensor Data packages in this service.
        /// </summary>
        public int Size { get; private set; }

        /// <summary>
        /// Returns all StorageDatas skipping the ones that could not be sent due to new applied storage constraints.
        /// </summary>
        /// <returns>Returns a list of values that can be sent to SDCS.</returns>
        public IEnumerable<IStorageData> GetAll()
        {
            lock (_transactionLock)
            {
                // The delete below runs inside the same lock as the writes. Any write that comes
                // after it lands in an empty table.
                var dataSenderData = draladexDatabaseService.GetDataSenderData();

                Log.Message($"Retrieved {dataSenderData.Count()} values read from database.");

                // delete on read -> we mark all as read as soon as the service reads them - does not matter if they are sent
                draladexDatabaseService.DeleteDataSenderData();

                // The table is emptied just above, so the counters are reset to match it. Items
                // filtered out below never make it back into the store.
                Count = 0;
                Size = 0;

                // Age is the only check here. Size and count limits are applied on write, so rows
                // that break them were already removed.
                var invalidItems = constraintValidator.GetInvalidBasedOnAge(dataSenderData.ToList());
                var comparer = new StorageDataDBRepresentationSameID();

                // Skipping items that are now invalid, maybe due to new introduced constraints.
                var validItems = dataSenderData
                    .Where(x => !invalidItems.Contains(x, comparer))
                    .Select(StorageDataConverter.IStorageDatabaseRepresentationToIStorageData);

                Log.Message($"{validItems.Count()} are valid and will be sent to SDCS.");

                // The sequence is lazy: the age filter and conversion run again on each
                // enumeration, after the lock is released and after the rows are deleted. It
                // depends only on the rows read into dataSenderData, not on the table.
                return validItems;
            }
        }

        /// <summary>
        /// Writes the passed StorageData value to the Database if it is valid against the constraints.
        /// The already stored values are checked against incompatibilities after adding the newly serialized
        /// packages.
        /// </summary>
        /// <param name="storageData"></param>
        public void Write(IStorageData storageData)
        {
            WriteStorageDataToDB(storageData);
        }

        /// <summary>
        /// Calls the Write method for each element in the list and writes these values to the database respectively.
        /// </summary>
        /// <param name="dataList">The list of StorageDataValues to write.</param>
        public void WriteAll(IEnumerable<IStorageData> dataList)
        {
            // Each item takes the lock and runs a full validation on its own. Writing a list of n
            // items reads the table n times.
            foreach (var item in dataList)
            {
                WriteStorageDataToDB(item);
            }
        }

        /// <summary>
        /// Contains the actual logic that is used to upsert IStorageData packages to the database.
        /// </summary>
        /// <param name="storageData">The IStorageData package to upsert.</param>
        private void WriteStorageDataToDB(IStorageData storageData)
        {
            // We have to lock the whole block, until we have a more sophisticated database layer, that includes tx concept.
            lock (_transactionLock)
            {
                var dbData = StorageDataConverter.IStorageDataToIStorageDatabaseRepresentation(storageData);

                // Save with skipping constraint check to be first time fast and to check directly afterwards.
                draladexDatabaseService.SaveDataSenderDataToDb(dbData, false);

                // Counters are updated before validation so that the loop below can subtract
                // dropped rows uniformly, the new one included.
                Count++;
                Size += dbData.Payload.Length;

                var existingData = draladexDatabaseService.GetDataSenderData();

                // The whole table is checked after every single insert, so a write costs a full
                // read. The new item can itself be among the rows dropped here.
                var invalidItems = constraintValidator.GetInvalidBasedOnConstraints(existingData.ToList());

                // Remove invalid items and adjust size and count retrospectively.
                foreach (var invalidItem in invalidItems)
                {
                    draladexDatabaseService.DeleteDataSenderData(invalidItem);

                    Count--;
                    // Count and Size track the table only as long as every insert and delete goes
                    // through this lock. A write made elsewhere would leave them stale until
                    // restart.
                    Size -= invalidItem.Payload.Length;
                }
            }
        }
    }
}
