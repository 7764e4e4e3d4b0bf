/*
 * Converts internal data-collection events between the contract model and the database model,
 * copying event type, payload and UTC time stamp in each direction. It also adapts a predicate
 * written against the contract model so that it can filter database rows.
 */
using Component.Contracts.Models;
using DRALADEX.Core.Models;
using System;
using InternalDataCollectionEvent = Component.Contracts.Models.InternalDataCollectionEvent;

namespace DRALADEX.Core.Helpers
{
    public static class InternalEventRepositoryMapper
    {
        public static InternalDataCollectionEventDbModel ToInternalDataCollectionEventDbModel(this InternalDataCollectionEvent source) => new InternalDataCollectionEventDbModel
        {
            EventType = source.EventType,
            Payload = source.Payload,
            TimeStampUtc = source.TimeStampUtc
        };

        public static InternalDataCollectionEvent ToInternalDataCollectionEventModel(this InternalDataCollectionEventDbModel source) => new InternalDataCollectionEvent
        {
            EventType = source.EventType,
            Payload = source.Payload,
            TimeStampUtc = source.TimeStampUtc
        };

        /// <summary>
        /// The returned function converts each row to a new contract model before calling the
        /// predicate, so one model is built for every row tested.
        /// </summary>
        public static Func<InternalDataCollectionEventDbModel, bool> ConvertInternalDataCollectionPredicateToDbModel(this Func<InternalDataCollectionEvent, bool> predicate) =>
            (dbModel) =>
            {
                var fittingSessionModel = ToInternalDataCollectionEventModel(dbModel);
                return predicate(fittingSessionModel);
            };
    }
}
