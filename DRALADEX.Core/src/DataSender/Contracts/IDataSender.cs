using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DRALADEX.Core.DataSender.Contracts
{
    /// <summary>
    /// A contract that offers methods to send an <see cref="IHITelemetryData"/> object
    /// to the relevant endpoint.
    /// </summary>
    /// <remarks>
    /// This service is not responsible for storing any payloads the methods fail to process
    /// as this specific service is not provisioned to store the data.
    /// To handle the serving and storing of data, <see cref="IDeferredDataSender"/> is
    /// introduced.
    /// </remarks>
    public interface IDataSender : ILogEvents
    {
        /// <summary>
        /// The Azure Function keys used by the endpoints.
        /// </summary>
        /// <remarks>
        /// A valid key should be readily available when attempting to send data. If no
        /// keys are available, default location is checked for appropriate keys.
        /// If no key found, request is failed.
        /// </remarks>
        string XFunctionsKey { get; set; }

        /// <summary>
        /// Method to invoke a POST request to an endpoint with specific telemetry data.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data">Contains both metadata and the contents -payload- to be sent.</param>
        /// <returns>
        /// An instance of <see cref="HttpResponseMessage"/> providing the result of a request sent
        /// to a particular endpoint.
        /// </returns>
        HttpResponseMessage Send(string address, IHITelemetryData data);

        /// <summary>
        /// Method to invoke a POST request to an endpoint with multiple telemetry data
        /// instances.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data">A list of telemetry data to be sent to the endpoint.</param>
        /// <returns>
        /// An instance of <see cref="HttpResponseMessage"/> which provides the result of
        /// a request sent to a particular endpoint.
        /// </returns>
        HttpResponseMessage Send(string address, IEnumerable<IHITelemetryData> data);

        /// <summary>
        /// Method to asynchronously invoke a POST request to an endpoint with specific
        /// telemetry data.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data">Contains both metadata and the contents -payload- to be sent.</param>
        /// <returns>
        /// An instance of <see cref="HttpResponseMessage"/> providing the result of a request sent
        /// to a particular endpoint.
        /// </returns>
        Task<HttpResponseMessage> SendAsync(string address, IHITelemetryData data);

        /// <summary>
        /// Method to asynchronously invoke a POST request to an endpoint with multiple
        /// telemetry data instances.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data">A list of telemetry data to be sent to the endpoint.</param>
        /// <returns>
        /// An instance of <see cref="HttpResponseMessage"/> which provides the result of
        /// a request sent to a particular endpoint.
        /// </returns>
        Task<HttpResponseMessage> SendAsync(string address, IEnumerable<IHITelemetryData> data);
    }
}
