/*
 * Sends telemetry items to a given address, one at a time or as a batch, synchronously or
 * asynchronously. It returns the HTTP response, and it exposes an XFunctionsKey setting and the
 * log events inherited from ILogEvents.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface IDataSender : ILogEvents
    {
        string XFunctionsKey { get; set; }

        HttpResponseMessage Send(string address, IHITelemetryData data);

        HttpResponseMessage Send(string address, IEnumerable<IHITelemetryData> data);

        Task<HttpResponseMessage> SendAsync(string address, IHITelemetryData data);

        Task<HttpResponseMessage> SendAsync(string address, IEnumerable<IHITelemetryData> data);
    }
}
