using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// A command for a hearing system, addressed either to its hearing aids
    /// (<see cref="Left"/>, <see cref="Right"/>) or to an ear side.
    /// </summary>
    public interface IHiCommand
    {
        IBasicHearingAid Left { get; }

        IBasicHearingAid Right { get; }

        EnumEarSide EarSide { get; }
    }
}
