/*
 * SQLite row storing a data-collection event's type, payload text and UTC timestamp, keyed by a
 * nullable auto-increment id.
 */
namespace DRALADEX.Core.Models;

using System;

using SQLite;

public class InternalDataCollectionEventDbModel
{
    [PrimaryKey, AutoIncrement]
    public int? Id { get; set; }

    public string EventType { get; set; }

    public string Payload { get; set; }

    public DateTime TimeStampUtc { get; set; }
}
