using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace Foundation.Core.BusinessLayer.DataStructures.HearingSystem
{
    /// <summary>
    /// What is known of one hearing aid: its side, configuration, acoustic (ARC) address and id.
    /// </summary>
    public interface IBasicHearingAid
    {
        Configuration.Configuration Configuration { get; }

        Side Side { get; }

        byte ArcAddress { get; }

        Guid Guid { get; }
    }
}
