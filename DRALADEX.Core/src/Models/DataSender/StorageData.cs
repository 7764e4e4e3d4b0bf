using Taltalin.DataCollection.DataSender.Contracts;
using System;

namespace DRALADEX.Core.Models.DataSender
{
    /// <summary>
    /// One queued upload item; RetryCount and CreationTime are settable so the queue can update
    /// them after construction.
    /// </summary>
    public class StorageData : IStorageData
    {
        /// <summary>
        /// The address for the backend.
        /// </summary>
        public string Address { get; }

        /// <summary>
        /// The payload and metadata.
        /// </summary>
        public IHITelemetryData Data { get; }

        /// <summary>
        /// The counter that gets incremented by each retry.
        /// </summary>
        public int RetryCount { get; set; }

        /// <summary>
        /// The Time when the data was saved in the queue.
        /// </summary>
        public DateTimeOffset CreationTime { get; set; }

        public StorageData(string address, IHITelemetryData data)
        {
            // Whitespace-only addresses are rejected as well as null, though both raise
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(address))
            {
                throw new ArgumentNullException(nameof(address));
            }

            Address = address;
            Data = data ?? throw new ArgumentNullException(nameof(data));
        }
    }
}
