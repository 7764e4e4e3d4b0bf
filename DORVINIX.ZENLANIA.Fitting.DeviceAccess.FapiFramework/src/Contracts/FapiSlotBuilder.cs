using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts
{
    /// <summary>
    /// Collects the reads, writes and commands of one program slot.
    /// </summary>
    public class FapiSlotBuilder
    {
        internal List<FapiEntityRequest> Requests { get; } = new List<FapiEntityRequest>();

        public ServiceBuilder WithService(uint serviceId)
        {
            return new ServiceBuilder(this, serviceId);
        }

        public ServiceBuilder WithService(int serviceId)
        {
            return WithService((uint)serviceId);
        }
    }
}
