/*
 * Carries one stored internal event to DataCollectionChangedEvent subscribers; the event is set
 * once in the constructor and only read afterwards, because the property has no setter.
 */
using System;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Analytics.DataCollection
{
    /// <summary>
    /// The internal event that was just stored.
    /// </summary>
    public class InternalDataCollectionChangedArgs : EventArgs
    {
        public InternalDataCollectionChangedArgs(InternalDataCollectionEvent internalDataCollectionEvent)
        {
            InternalDataCollectionEvent = internalDataCollectionEvent;
        }

        public InternalDataCollectionEvent InternalDataCollectionEvent { get; }
    }
}
