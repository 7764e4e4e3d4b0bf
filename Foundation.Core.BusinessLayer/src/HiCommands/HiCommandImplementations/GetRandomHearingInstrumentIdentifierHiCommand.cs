/*
 * Identifier read that carries no data: the constructors forward either the device pair or the ear
 * side to HiCommandBase and nothing else is stored.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the random hearing instrument identifier of the hearing aid.
    /// </summary>
    public class GetRandomHearingInstrumentIdentifierHiCommand : HiCommandBase
    {
        /// <summary>
        /// Right is optional; leaving it out forwards null.
        /// </summary>
        public GetRandomHearingInstrumentIdentifierHiCommand(IBasicHearingAid left, IBasicHearingAid right = null)
            : base(left, right)
        {
        }

        public GetRandomHearingInstrumentIdentifierHiCommand(EnumEarSide earSide)
            : base(earSide)
        {
        }
    }
}
