using System;
using System.Collections.Generic;
using System.Linq;

namespace Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure
{
    /// <summary>
    /// The FAPI services the connected hearing aid offers, as discovered when the connection is
    /// made.
    /// </summary>
    public static class FapiRepository
    {
        public static IEnumerable<FapiServiceDto> AvailableFapiServices { get; set; }

        /// <summary>
        /// Contract version of the service; null when the service is not available.
        /// </summary>
        public static Version GetContractVersion(uint serviceId)
        {
            return AvailableFapiServices?.FirstOrDefault(s => s.ServiceId == serviceId)?.Version;
        }
    }
}
