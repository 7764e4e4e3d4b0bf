namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// A request element as collected by the builders, before it is encoded. For reads the value
    /// only carries the bit width (and element count of a vector); slot steps carry no value.
    /// </summary>
    internal class FapiEntityRequest
    {
        internal FapiEntityRequest(FapiId identity, FapiValue value, bool write = false, FapiCommandDataDescription[] arguments = null)
        {
            Identity = identity;
            Value = value;
            Write = write;
            Arguments = arguments;
        }

        internal FapiId Identity { get; }

        internal FapiValue Value { get; }

        internal bool Write { get; }

        internal FapiCommandDataDescription[] Arguments { get; }
    }
}
