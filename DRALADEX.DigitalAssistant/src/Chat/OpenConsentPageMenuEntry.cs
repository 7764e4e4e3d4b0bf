/*
 * Menu entry keyed "DigitalAssistant_Consent". Its action asks the adapter to open the consent
 * page and returns an already finished task. It keeps the base IsEnabled, which yields false.
 */
using DRALADEX.DigitalAssistant.Facade;
using System.Threading.Tasks;

namespace DRALADEX.DigitalAssistant.Chat
{
    public class OpenConsentPageMenuEntry : MenuEntry
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        public OpenConsentPageMenuEntry(IDigitalAssistantAdapter digitalAssistantAdapter) : base("DigitalAssistant_Consent")
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
        }

        public override Task Callback()
        {
            _digitalAssistantAdapter.OpenConsentPage();
            return Task.FromResult(0);
        }
    }
}
