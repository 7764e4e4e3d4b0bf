using System.Collections.Generic;
using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    public class FapiVectorValue : FapiValue
    {
        public FapiVectorValue(IEnumerable<uint> values, uint numberOfBits) : base(numberOfBits)
        {
            Values = values.ToArray();
        }

        public IReadOnlyList<uint> Values { get; }

        public override string ToString()
        {
            return "[" + string.Join(", ", Values) + "]";
        }
    }
}
