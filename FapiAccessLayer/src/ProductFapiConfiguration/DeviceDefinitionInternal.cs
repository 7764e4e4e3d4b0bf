using System.Reflection;
using System.Resources;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Class holds the internal FAPI interface for Module DeviceDefinition
    /// </summary>
    public class DeviceDefinitionInternal
    {
        /// <summary>
        /// AccessLayer
        /// </summary>
        public DeviceDefinitionInternal()
        {
        }
    }
}
