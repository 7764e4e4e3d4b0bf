/*
 * Request object for reading the digital assistant settings changed value, aimed at hearing aid
 * objects or one ear side, with no payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the digital assistant settings changed of the hearing aid.
    /// </summary>
    public class GetDigitalAssistantSettingsChangedHiCommand : HiCommandBase
    {
        public GetDigitalAssistantSettingsChangedHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        /// <summary>
        /// The ear side form passes only the EnumEarSide to the base.
        /// </summary>
        public GetDigitalAssistantSettingsChangedHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
