/*
 * Seeds the streaming rows of a new simulated hearing system, the same on both sides: one TV box,
 * a phone clip available and nothing streaming.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class StreamingCreator : EntityCreator<StreamingEntity>
{
    public StreamingCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    protected override void FillEntity(StreamingEntity left, StreamingEntity right)
    {
        left.NumberOfTvBoxes = right.NumberOfTvBoxes = 1;
        left.PhoneClipAvailable = right.PhoneClipAvailable = true;
        // With no current source, streamed-source queries report nothing streaming until a row is
        // changed.
        left.CurrentSource = right.CurrentSource = StreamingSource.None;
    }
}
