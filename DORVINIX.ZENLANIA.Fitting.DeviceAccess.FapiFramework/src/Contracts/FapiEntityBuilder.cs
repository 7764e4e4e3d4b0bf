using System.Collections.Generic;
using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Gives an entity access its shape: a scalar or vector to read, or the value(s) to write.
    /// </summary>
    public class FapiEntityBuilder
    {
        private readonly ServiceBuilder _serviceBuilder;
        private readonly bool _write;
        private readonly FapiId _identity;

        internal FapiEntityBuilder(ServiceBuilder serviceBuilder, bool write, FapiId identity)
        {
            _serviceBuilder = serviceBuilder;
            _write = write;
            _identity = identity;
        }

        public ServiceBuilder WithScalar(uint numberOfBits)
        {
            return Add(new FapiScalarValue(0, numberOfBits));
        }

        public ServiceBuilder WithScalar(int numberOfBits)
        {
            return WithScalar((uint)numberOfBits);
        }

        public ServiceBuilder WithVector(int numberOfElements, uint numberOfBits)
        {
            return Add(new FapiVectorValue(new uint[numberOfElements], numberOfBits));
        }

        public ServiceBuilder WithVector(int numberOfElements, int numberOfBits)
        {
            return WithVector(numberOfElements, (uint)numberOfBits);
        }

        public ServiceBuilder WithValue(uint value, uint numberOfBits)
        {
            return Add(new FapiScalarValue(value, numberOfBits));
        }

        public ServiceBuilder WithValue(uint value, int numberOfBits)
        {
            return WithValue(value, (uint)numberOfBits);
        }

        public ServiceBuilder WithValues(IEnumerable<uint> values, uint numberOfBits)
        {
            return Add(new FapiVectorValue(values.ToList(), numberOfBits));
        }

        private ServiceBuilder Add(FapiValue value)
        {
            return _serviceBuilder.Add(new FapiEntityRequest(_identity, value, _write));
        }
    }
}
