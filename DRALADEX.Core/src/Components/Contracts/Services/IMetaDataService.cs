/*
 * Declares telemetry metadata calls: an awaitable add for a telemetry record, a dictionary-only
 * add, and a BeginUsage/EndUsage pair.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Taltalin.DataCollection.DataSender.Contracts;

namespace DRALADEX.Core.Components.Contracts.Services
{
    public interface IMetaDataService
    {
        Task AddMetaData(IHITelemetryData dataToBeTracked);
        void AddMetaDataForAppCenterOnly(IDictionary<string, string> events);
        void BeginUsage();
        void EndUsage();
    }
}
