/*
 * Joins the public ARC hearing system with a basic hearing system of ARC hearing aids, and exposes
 * its internal volume manager.
 */
using Acoustic.Core.BusinessLayer.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Acoustic.Core.Internal.Contracts
{
    internal interface IArcHearingSystemInternal : IArcHearingSystem, IBasicHearingSystem<IArcHearingAid>
    {
        IArcVolumeManagerInternal ArcVolumeManagerInternal { get; }
    }
}
