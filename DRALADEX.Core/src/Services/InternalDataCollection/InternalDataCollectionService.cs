/*
 * Stores internal data collection events in the database through IDatabaseStorageService and lets
 * callers read and delete them. The constructor starts table creation without awaiting it.
 * NotifyEvent saves a mapped database model and then raises DataCollectionChangedEvent. GetEvents
 * loads every stored row, filters and sorts in memory, and maps back to the domain model.
 * DeleteAllEvents hands an expression to storage. Every storage failure is logged and swallowed,
 * so callers see an empty result or nothing rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using Component.Contracts;
using Component.Contracts.Models;

using Microsoft.Extensions.Logging;

using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Services;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Analytics.DataCollection;

using static BleWrapper.Core.TaskExtensions;

namespace DRALADEX.Core.Services.InternalDataCollection
{
    /// <summary>
    /// Simple collection that stores all InternalDataCollection events in the
    /// database and provides the possibility to get events for specific DatabaseDataCollectionTarget
    /// </summary>
    public class InternalDataCollectionService : IInternalDataCollection, IInternalDataCollectionRepository
    {
        private readonly ILogger<InternalDataCollectionService> _logger;
        private readonly IDatabaseStorageService _databaseStorageService;

        public InternalDataCollectionService(IDatabaseStorageService databaseStorageService, ILogger<InternalDataCollectionService> logger)
        {
            _logger = logger;
            _databaseStorageService = databaseStorageService;

            // Runs in the background; CreateTable only logs a failure.
            CreateTable().AsFireAndForget();
        }

        public event EventHandler<InternalDataCollectionChangedArgs>? DataCollectionChangedEvent;

        private async Task CreateTable()
        {
            try
            {
                await _databaseStorageService.CreateTable<InternalDataCollectionEventDbModel>();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to create InternalDataCollectionEvent table");
            }
        }

        public async Task NotifyEvent(InternalDataCollectionEvent? internalDataCollectionEvent)
        {
            // A null event is ignored without logging or raising the event.
            if (internalDataCollectionEvent is null)
                return;

            try
            {
                // Save the item to the DB and notify subscribers
                await _databaseStorageService.SaveEntry(InternalEventRepositoryMapper.ToInternalDataCollectionEventDbModel(internalDataCollectionEvent));
                // Subscribers are notified only after the save succeeds; if saving throws, the
                // event is not raised.
                DataCollectionChangedEvent?.Invoke(this, new InternalDataCollectionChangedArgs(internalDataCollectionEvent));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to add event to the repository!");
            }
        }

        public async Task<IEnumerable<InternalDataCollectionEvent>> GetEvents(Func<InternalDataCollectionEvent, bool> predicate)
        {
            try
            {
                var allEvents = await _databaseStorageService.GetEntries<InternalDataCollectionEventDbModel>();
                // The predicate is written against the domain model, so the mapper converts it to
                // work on database rows. Results are ordered by TimeStampUtc, oldest first, and
                // copied to a list so mapping errors land in this catch.
                return allEvents
                    .Where(InternalEventRepositoryMapper.ConvertInternalDataCollectionPredicateToDbModel(predicate))
                    .OrderBy(x => x.TimeStampUtc)
                    .Select(x => InternalEventRepositoryMapper.ToInternalDataCollectionEventModel(x))
                    .ToList();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to get all events!");
                // An empty sequence here can mean either no matching events or a failed read.
                return Enumerable.Empty<InternalDataCollectionEvent>();
            }
        }

        public async Task DeleteAllEvents(Expression<Func<InternalDataCollectionEventDbModel, bool>> predicate)
        {
            try
            {
                await _databaseStorageService.DeleteEntries(predicate);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to delete events!");
                return;
            }
        }
    }
}
