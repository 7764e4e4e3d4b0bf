/*
 * Request object for reading the current fit packet number, aimed at hearing aid objects or one
 * ear side, carrying the FitPacketDto that receives the number.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations
{
    /// <summary>
    /// Reads the current fit packet number into FitPacketDto.
    /// </summary>
    public class GetCurrentFitPacketNumberHiCommand : HiCommandBase
    {
        /// <summary>
        /// right has no default here, unlike the payload-free read commands, because the DTO
        /// parameter after it is required.
        /// </summary>
        public GetCurrentFitPacketNumberHiCommand(IBasicHearingAid left, IBasicHearingAid right, FitPacketDto fitPacketDto)
            : base(left, right)
        {
            FitPacketDto = fitPacketDto;
        }

        public GetCurrentFitPacketNumberHiCommand(EnumEarSide earSide, FitPacketDto fitPacketDto)
            : base(earSide)
        {
            FitPacketDto = fitPacketDto;
        }

        public FitPacketDto FitPacketDto { get; }
    }
}
