namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Identity of a request element: service, entity identifier within the service and mode.
    /// </summary>
    public class FapiId
    {
        public FapiId(uint service, uint identifier, FapiRequestMode mode)
        {
            Service = service;
            Identifier = identifier;
            Mode = mode;
        }

        public uint Service { get; }

        public uint Identifier { get; }

        public FapiRequestMode Mode { get; }

        public override string ToString()
        {
            return $"{Mode}.{Service}.{Identifier}";
        }
    }
}
