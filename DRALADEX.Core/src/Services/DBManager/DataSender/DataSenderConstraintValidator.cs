using Component.Contracts;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Models.DataSender;

namespace DRALADEX.Core.Services.DBManager.DataSender;

/// <inheritdoc/>
public class DataSenderConstraintValidator : IDataSenderConstraintValidator
{
    /// <summary>
    /// Supplies the current time that item timestamps are compared against when checking age.
    /// </summary>
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly int maxAgeAsMillis;
    private readonly int maxBytes;

    /// <summary>
    /// Instantiates an object of the class <see cref="DataSenderConstraintValidator"/>.
    /// </summary>
    /// <param name="dateTimeProvider">An object being capable to provide the date and time.</param>
    public DataSenderConstraintValidator(IDateTimeProvider dateTimeProvider)
    {
        _dateTimeProvider = dateTimeProvider;
        // -1 means no age limit: GetInvalidBasedOnAge then returns an empty list without looking
        // at any item.
        maxAgeAsMillis = -1;
        // -1 means no size limit: GetInvalidBasedOnSize then returns an empty list and leaves the
        // input unsorted.
        maxBytes = -1;
    }

    /// <inheritdoc/>
    public IEnumerable<StorageDataDBRepresentation> GetInvalidBasedOnAge(
        List<StorageDataDBRepresentation> storedData)
    {
        var invalidItems = new List<StorageDataDBRepresentation>();
        if (maxAgeAsMillis == -1)
        {
            return invalidItems;
        }

        foreach (var item in storedData)
        {
            // Converts the provider's time to UTC before subtracting, so item.TimeStamp is
            // expected to be in UTC.
            TimeSpan durationSinceStorage =
                new DateTimeOffset(_dateTimeProvider.Now).UtcDateTime.Subtract(item.TimeStamp);
            // Strictly greater, so an item exactly maxAgeAsMillis old is still valid.
            if (durationSinceStorage.TotalMilliseconds > maxAgeAsMillis)
            {
                invalidItems.Add(item);
            }
        }

        return invalidItems;
    }

    /// <inheritdoc/>
    public IEnumerable<StorageDataDBRepresentation> GetInvalidBasedOnConstraints(
        List<StorageDataDBRepresentation> storedData)
    {
        // Age check runs first so items already expired are not also counted against the size
        // budget.
        List<StorageDataDBRepresentation> invalidItems = GetInvalidBasedOnAge(storedData).ToList();

        // entries exceeding age limits should not be treated also as size-exceeding because new items will be invalid again
        // but may never be forwarded if older invalid items are stored first
        storedData.RemoveAll(i => invalidItems.ToList().Contains(i));

        // remove old items until all items plus new item match oldest-first size constraints
        invalidItems.AddRange(GetInvalidBasedOnSize(storedData));

        return invalidItems;
    }

    /// <inheritdoc/>
    public IEnumerable<StorageDataDBRepresentation> GetInvalidBasedOnSize(
        List<StorageDataDBRepresentation> storedData)
    {
        var invalids = new List<StorageDataDBRepresentation>();
        if (maxBytes == -1)
        {
            return invalids;
        }

        // sort items to keep sorted even if DB-storage connection is lost
        storedData.Sort((x, y) => DateTime.Compare(x.TimeStamp, y.TimeStamp));
        var size = 0;
        // Walks from newest to oldest and sums payload lengths until the running total passes
        // maxBytes. Example: maxBytes 100, payloads oldest-to-newest 50, 40, 30: the sum reaches
        // 30, then 70, then 120 at index 0, so only the oldest item is invalid.
        for (var i = storedData.Count - 1; i >= 0; i--)
        {
            size += storedData[i].Payload.Length;
            if (size > maxBytes)
            {
                // The item that pushed the total over the limit is included, together with
                // everything older than it.
                List<StorageDataDBRepresentation> tooOldEntries = storedData.GetRange(0, i + 1);
                invalids.AddRange(tooOldEntries);
                break;
            }
        }

        return invalids;
    }
}
