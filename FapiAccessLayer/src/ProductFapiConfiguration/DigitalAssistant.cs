using System.Resources;


namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Information of the Digital Assistant
    /// </summary>
    public class DigitalAssistant
    {
        /// <summary>
        /// AccessLayer
        /// </summary>
        public DigitalAssistant()
        {
        }
    }
}
