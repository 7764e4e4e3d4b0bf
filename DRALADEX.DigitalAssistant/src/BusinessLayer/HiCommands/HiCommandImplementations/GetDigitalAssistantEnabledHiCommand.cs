using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Get if the Digital Assistant Service is or can be enabled on a hearing instrument.
    /// </summary>
    public class GetDigitalAssistantEnabledHiCommand : HiCommandBase
    {
        /// <summary>
        /// Carries only the ear side; the FAPI command reads the enable state itself.
        /// </summary>
        public GetDigitalAssistantEnabledHiCommand(EnumEarSide earSide) 
            : base(earSide)
        {
        }
    }
}
