using Foundation.Core.BusinessLayer.Configuration;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;

namespace DRALADEX.DigitalAssistant.Mocks.DigitalAssistant
{
    public class FakeDigitalAssistantConfigurationManager : IDigitalAssistantConfigurationManager
    {
        public bool IsConnected => true;
        public EnumEarSide PairedHiSide => EnumEarSide.Undefined;

        public FakeDigitalAssistantConfigurationManager()
        {
        }
    }
}
