/*
 * Root object of the export XML, holding all its services.
 */
using System.Collections.Generic;

namespace ParStore.Serialization.Serialization
{
    public class FapiServices
    {
        public List<Service> Services { get; set; }
    }
}
