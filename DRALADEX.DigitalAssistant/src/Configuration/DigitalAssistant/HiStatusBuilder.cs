using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    /// <summary>
    /// Builds the aid's status part of the context; it carries no values yet.
    /// </summary>
    public class HiStatusBuilder
    {
        public static HiStatus BuildHiStatus(DigitalAssistantContextInformationDto primaryHi, DigitalAssistantEnumTypeMapper enumTypeMapper = default)
        {
            return new HiStatus();
        }
    }
}
