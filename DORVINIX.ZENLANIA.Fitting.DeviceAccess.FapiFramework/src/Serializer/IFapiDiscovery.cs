using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Builds the discovery requests (protocol version, service count, service list) and reads
    /// their answers once the protocol layer copied them into the request.
    /// </summary>
    public interface IFapiDiscovery
    {
        FapiRequest GetFapiProtocolVersionRequest();

        int ParseFapiProtocolVersionRequest(FapiRequest request);

        FapiRequest GetServiceCountRequest();

        int ParseServiceCountRequest(FapiRequest request);

        /// <summary>
        /// Asks for the services from index <paramref name="from"/> to <paramref name="to"/>, inclusive.
        /// </summary>
        FapiRequest GetDiscoveryRequest(uint from, uint to);

        FapiServices ParseServicesRequest(FapiRequest request);
    }
}
