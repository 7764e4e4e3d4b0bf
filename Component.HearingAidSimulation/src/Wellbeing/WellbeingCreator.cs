/*
 * Fills the left and right wellbeing rows of a simulated hearing system, marking the step counter
 * as supported on both sides.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Creation;

namespace Component.HearingAidSimulation.Wellbeing;

public class WellbeingCreator : EntityCreator<WellbeingEntity>
{
    public WellbeingCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    protected override void FillEntity(WellbeingEntity left, WellbeingEntity right)
    {
        // The chained assignment gives both sides the same value.
        left.IsStepCounterSupported = right.IsStepCounterSupported = true;
    }
}
