using System.Threading.Tasks;
using Component.Contracts;
using Component.DigitalAssistant;
using Component.DigitalAssistant.Facade;
using Component.Telecare.Core.Abstractions;

namespace DRALADEX.Core.Adapters
{
	public class DigitalAssistantAdapter : IDigitalAssistantAdapter
	{
        private readonly IDigitalAssistantFacade _digitalAssistantFacade;
        private readonly IConfigurationService _configurationService;

        public DigitalAssistantAdapter(IConfigurationService configurationService, IDigitalAssistantFacade digitalAssistantFacade)
        {
            _configurationService = configurationService;
            _digitalAssistantFacade = digitalAssistantFacade;
        }

        /// <summary>
        /// Passes straight through to the facade's readiness check.
        /// </summary>
        public Task<bool> IsReadyForDaAsync()
		{
			return _digitalAssistantFacade.IsReadyForDA();
		}
        /// <summary>
        /// Reads the stored IsConnectedToTelecareSupported configuration flag; no live connection
        /// check happens here.
        /// </summary>
        public Task<bool> IsConnectedToTelecare()
        {
            return _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsConnectedToTelecareSupported);
        }
    }
}
