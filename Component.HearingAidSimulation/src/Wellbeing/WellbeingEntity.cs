/*
 * Database row in the Wellbeing table, saying whether one side supports step counting.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

namespace Component.HearingAidSimulation.Wellbeing;

[Table("Wellbeing")]
public class WellbeingEntity : HearingAidEntity
{
    public bool IsStepCounterSupported { get; set; }
}
