/*
 * Stores DataSender items in the Draladex database and keeps running Count and Size totals that
 * mirror the stored rows. Each write saves one item, then asks the constraint validator which
 * stored rows break its limits, deletes those and adjusts the totals. GetAll drains the store and
 * returns only the items the validator does not reject by age. One lock object serializes GetAll
 * against writes, so the totals and the database change together.
 */
using DRALADEX.Core.DataSender.Contracts;
using DRALADEX.Core.Models.DataSender;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBManager.DataSender;

/// <inheritdoc/>
public class DataSenderDBStorageService : IStorageService
{
    private readonly IDraladexDatabaseService draladexDatabaseService;
    private readonly IDataSenderConstraintValidator constraintValidator;
    private readonly object _transactionLock = new object();

    /// <summary>
    /// Initializes a new instance of the <see cref="DataSenderDBStorageService"/> class.
    /// </summary>
    /// <param name="draladexDatabaseService">An object being capable to provide DB functionality.</param>
    /// <param name="constraintValidator">An object validating entries of DB-storage.</param>
    public DataSenderDBStorageService(
        IDraladexDatabaseService draladexDatabaseService,
        IDataSenderConstraintValidator constraintValidator)
    {
        this.draladexDatabaseService = draladexDatabaseService;
        this.constraintValidator = constraintValidator;

        // Totals are rebuilt from the database at startup by summing payload lengths; stored
        // payloads of 100 and 50 bytes give Count 2 and Size 150.
        this.Count = draladexDatabaseService.GetDataSenderData().Count();
        this.Size = draladexDatabaseService.GetDataSenderData().ToList().Aggregate(0, (acc, x) => acc + x.Payload.Length);
        
        Log.Message($"Initialized storage service with {this.Count} DataSender items "
            + $"and a total payload size of {this.Size} bytes.");
    }

    /// <inheritdoc/>
    public int Count { get; private set; }

    /// <inheritdoc/>
    public int Size { get; private set; }

    /// <inheritdoc/>
    public IEnumerable<IStorageData> GetAll()
    {
        lock (_transactionLock)
        {
            IList<StorageDataDBRepresentation> returnedDataSenderItems = draladexDatabaseService.GetDataSenderData();
            Log.Message($"Retrieved {returnedDataSenderItems.Count()} values read from database.");

            // Every row is deleted, valid or not, and the totals reset to zero; age-rejected items
            // are therefore dropped for good, since only the rest are returned.
            draladexDatabaseService.DeleteDataSenderData();
            Count = 0;
            Size = 0;

            IEnumerable<StorageDataDBRepresentation> invalidItems = constraintValidator
            .GetInvalidBasedOnAge(returnedDataSenderItems.ToList());
            // Membership in invalidItems is decided by this comparer rather than by default
            // equality.
            var comparer = new StorageDataDBRepresentationSameID();

            IEnumerable<IStorageData> storeAgainItems = returnedDataSenderItems
            .Where(x => !invalidItems.Contains(x, comparer))
            .Select(StorageDataConverter.IStorageDatabaseRepresentationToIStorageData);

            Log.Message($"{storeAgainItems.Count()} are valid and will be sent to SDCS.");

            return storeAgainItems;
        }
    }

    /// <inheritdoc/>
    public void Write(IStorageData storageData)
    {
        WriteStorageDataToDB(storageData);
    }

    /// <inheritdoc/>
    public void WriteAll(IEnumerable<IStorageData> dataList)
    {
        // Each item takes the lock on its own, so a GetAll or another write can run between two
        // items.
        foreach (IStorageData storageData in dataList)
        {
            WriteStorageDataToDB(storageData);
        }
    }

    private void WriteStorageDataToDB(IStorageData storageData)
    {
        lock (_transactionLock)
        {
            StorageDataDBRepresentation storageDataDBRepresentation =
            StorageDataConverter.IStorageDataToIStorageDatabaseRepresentation(storageData);

            draladexDatabaseService.SaveDataSenderDataToDb(storageDataDBRepresentation, false);

            // Totals grow before the constraints are checked, so the new item itself may be
            // removed again below.
            Count++;
            Size += storageDataDBRepresentation.Payload.Length;

            // The stored set is reread after saving so the validator sees the new row; each
            // rejected entry is deleted and subtracted, so rejected entries of 10 and 20 bytes
            // lower Count by 2 and Size by 30.
            IList<StorageDataDBRepresentation> storedData = draladexDatabaseService.GetDataSenderData();
            IEnumerable<StorageDataDBRepresentation> invalidBasedOnConstraints = constraintValidator
                .GetInvalidBasedOnConstraints(storedData.ToList());
            foreach (var invalidEntry in invalidBasedOnConstraints)
            {
                draladexDatabaseService.DeleteDataSenderData(invalidEntry);
                Count--;
                Size -= invalidEntry.Payload.Length;
            }
        }
    }
}
