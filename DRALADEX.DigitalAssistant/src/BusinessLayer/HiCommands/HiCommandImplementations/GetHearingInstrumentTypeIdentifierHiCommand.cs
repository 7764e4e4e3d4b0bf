/*
 * Hearing-instrument command that targets both sides of a hearing system and exposes the DTO meant
 * to hold its type identifier.
 */
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations
{
    public class GetHearingInstrumentTypeIdentifierHiCommand : HiCommandBase
    {
        public HearingInstrumentTypeIdentifierDto HearingInstrumentTypeIdentifierDto { get; }

        /// <summary>
        /// Passes the system's Left and Right instruments to the base, so hearingSystem must not be
        /// null; the DTO is kept as given and may be shared.
        /// </summary>
        public GetHearingInstrumentTypeIdentifierHiCommand(
            IBasicHearingSystem<IBasicHearingAid> hearingSystem, 
            HearingInstrumentTypeIdentifierDto hearingInstrumentTypeIdentifierDto)
            : base(hearingSystem.Left, hearingSystem.Right)
        {
            HearingInstrumentTypeIdentifierDto = hearingInstrumentTypeIdentifierDto;
        }
    }
}
