using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Analytics.DataCollection
{
    /// <summary>
    /// Collects the app's internal events (such as the digital assistant being used) and tells
    /// subscribers about each stored one.
    /// </summary>
    public interface IInternalDataCollection
    {
        event EventHandler<InternalDataCollectionChangedArgs> DataCollectionChangedEvent;

        Task NotifyEvent(InternalDataCollectionEvent internalDataCollectionEvent);

        Task<IEnumerable<InternalDataCollectionEvent>> GetEvents(Func<InternalDataCollectionEvent, bool> predicate);
    }
}
