using System.Collections.Generic;
using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Command
{
    /// <summary>
    /// Value of a command element: the arguments it was sent with. (Own namespace: the access layer
    /// has a FapiCommandParameters of its own that its files import next to the contracts.)
    /// </summary>
    public class FapiCommandParameters : FapiValue
    {
        public FapiCommandParameters(IEnumerable<FapiCommandDataDescription> parameters) : base(0)
        {
            Parameters = parameters.ToArray();
        }

        public IReadOnlyCollection<FapiCommandDataDescription> Parameters { get; }
    }
}
