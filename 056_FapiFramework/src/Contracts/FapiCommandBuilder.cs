namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Gives a command its arguments.
    /// </summary>
    public class FapiCommandBuilder
    {
        private readonly FapiServiceBuilder _serviceBuilder;
        private readonly FapiId _identity;

        internal FapiCommandBuilder(FapiServiceBuilder serviceBuilder, FapiId identity)
        {
            _serviceBuilder = serviceBuilder;
            _identity = identity;
        }

        public FapiServiceBuilder WithParameters(params FapiCommandDataDescription[] parameters)
        {
            return _serviceBuilder.Add(new FapiEntityRequest(_identity, null, false, parameters));
        }

        public FapiServiceBuilder WithoutParameters()
        {
            return WithParameters();
        }
    }
}
