/*
 * Seeds the volume rows of a new simulated hearing system, the same on both sides: sixteen steps,
 * set to the middle, with sides that can be adjusted separately.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class VolumeCreator : EntityCreator<VolumeEntity>
{
    public const int DefaultMaximumVolume = 16;

    public VolumeCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    protected override void FillEntity(VolumeEntity left, VolumeEntity right)
    {
        left.MaximumVolume = right.MaximumVolume = DefaultMaximumVolume;
        // Integer half of 16 gives step 8; an odd maximum would round down. IsMuted is left false.
        left.Volume = right.Volume = DefaultMaximumVolume / 2;
        left.IsDecoupled = right.IsDecoupled = true;
        left.CanAdjustIndependently = right.CanAdjustIndependently = true;
    }
}
