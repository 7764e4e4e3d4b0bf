/*
 * Describes one stored send: its address, telemetry record, creation time and a mutable retry
 * count.
 */
using System;

namespace DRALADEX.Core.DataSender.Contracts
{
    public interface IStorageData
    {
        string Address { get; }
        IHITelemetryData Data { get; }
        DateTimeOffset CreationTime { get; }
        int RetryCount { get; set; }
    }
}
