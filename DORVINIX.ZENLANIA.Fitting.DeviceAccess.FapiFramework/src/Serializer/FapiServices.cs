/*
 * Read-only result of a discovery: the services whose answer entry had no error byte, in answer
 * order.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// The services a discovery answer lists.
    /// </summary>
    public class FapiServices
    {
        public FapiServices(IReadOnlyCollection<FapiServiceDescriptor> services)
        {
            Services = services;
        }

        public IReadOnlyCollection<FapiServiceDescriptor> Services { get; }
    }
}
