using System.Collections.Generic;
using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Gives a command its arguments.
    /// </summary>
    public class FapiCommandBuilder
    {
        private readonly ServiceBuilder _serviceBuilder;
        private readonly FapiId _identity;

        internal FapiCommandBuilder(ServiceBuilder serviceBuilder, FapiId identity)
        {
            _serviceBuilder = serviceBuilder;
            _identity = identity;
        }

        public ServiceBuilder WithParameters(params FapiCommandDataDescription[] parameters)
        {
            return _serviceBuilder.Add(new FapiEntityRequest(_identity, null, false, parameters));
        }

        public ServiceBuilder WithParameters(IEnumerable<FapiCommandDataDescription> parameters)
        {
            return WithParameters(parameters.ToArray());
        }

        public ServiceBuilder WithoutParameters()
        {
            return WithParameters();
        }
    }
}
