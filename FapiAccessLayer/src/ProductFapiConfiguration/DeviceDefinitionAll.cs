using System.Reflection;
using System.Resources;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Class holds the complete FAPI interface for Module DeviceDefinition
    /// </summary>
    public class DeviceDefinitionAll
    {
        /// <summary>
        /// AccessLayer
        /// </summary>
        public DeviceDefinitionAll()
        {
        }
    }
}
