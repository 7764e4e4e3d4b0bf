/*
 * Request object for reading the fit packet mobility class, aimed at hearing aid objects or one
 * ear side, with the FitPacketDto to fill.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads fit packet data into FitPacketDto.
    /// </summary>
    public class GetFitPacketMobilityClassHiCommand : HiCommandBase
    {
        public GetFitPacketMobilityClassHiCommand(IBasicHearingAid left, IBasicHearingAid right, FitPacketDto fitPacketDto)
            : base(left, right)
        {
            FitPacketDto = fitPacketDto;
        }

        public GetFitPacketMobilityClassHiCommand(EnumEarSide earSide, FitPacketDto fitPacketDto)
            : base(earSide)
        {
            FitPacketDto = fitPacketDto;
        }

        /// <summary>
        /// Typed like the other fit packet commands' targets, so the command class alone marks
        /// which fit packet data is requested.
        /// </summary>
        public FitPacketDto FitPacketDto { get; }
    }
}
