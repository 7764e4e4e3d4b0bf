/*
 * Fluent builder: ForHearingSystem stores the system and returns the builder for chaining, and
 * Build creates the command, supplying an empty DTO when none is set.
 */
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.Builder
{
    public class GetHearingInstrumentTypeIdentifierHiCommandBuilder
    {
        private IBasicHearingSystem<IBasicHearingAid> _hearingSystem;
        private HearingInstrumentTypeIdentifierDto _hearingInstrumentTypeIdentifierDto;

        public GetHearingInstrumentTypeIdentifierHiCommand Build()
        {
            // The new DTO stays in the field, so repeated Build calls hand one shared instance to
            // each command.
            if (_hearingInstrumentTypeIdentifierDto == null)
            {
                _hearingInstrumentTypeIdentifierDto = new HearingInstrumentTypeIdentifierDto();
            }

            // ForHearingSystem must run first, because the command constructor reads Left and
            // Right from the system and a null one would throw.
            return new GetHearingInstrumentTypeIdentifierHiCommand(_hearingSystem, _hearingInstrumentTypeIdentifierDto);
        }

        public GetHearingInstrumentTypeIdentifierHiCommandBuilder ForHearingSystem(IBasicHearingSystem<IBasicHearingAid> hearingSystem)
        {
            _hearingSystem = hearingSystem;
            return this;
        }
    }
}
