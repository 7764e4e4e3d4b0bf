/*
 * Request object for reading a span of FAPI service descriptions, aimed at hearing aid objects or
 * one ear side, with the span's bounds as its payload.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the FAPI service descriptions from index From to To.
    /// </summary>
    public class GetFapiServicesHiCommand : HiCommandBase
    {
        public GetFapiServicesHiCommand(IBasicHearingAid left, IBasicHearingAid right, byte from, byte to)
            : base(left, right)
        {
            From = from;
            To = to;
        }

        public GetFapiServicesHiCommand(EnumEarSide earSide, byte from, byte to)
            : base(earSide)
        {
            From = from;
            To = to;
        }

        /// <summary>
        /// From and To are stored as given, each 0 to 255, with no check that From does not exceed
        /// To.
        /// </summary>
        public byte From { get; }

        public byte To { get; }
    }
}
