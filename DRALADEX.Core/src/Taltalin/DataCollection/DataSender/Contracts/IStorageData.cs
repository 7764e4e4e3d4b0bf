/*
 * A stored telemetry record with its target address, data, creation time and a settable retry
 * count.
 */
using System;

namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface IStorageData
    {
        string Address { get; }

        IHITelemetryData Data { get; }

        DateTimeOffset CreationTime { get; }

        int RetryCount { get; set; }
    }
}
