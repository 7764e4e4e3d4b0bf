using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.DataStructures.HearingSystem
{
    /// <summary>
    /// One or two hearing aids worn together; a missing side is null.
    /// </summary>
    public interface IBasicHearingSystem<out THearingAid> where THearingAid : IBasicHearingAid
    {
        THearingAid Left { get; }

        THearingAid Right { get; }

        IEnumerable<THearingAid> HearingAids { get; }

        bool HasLeft() => Left != null;

        bool HasRight() => Right != null;
    }
}
