/*
 * Volume state of one side of a simulated hearing system, stored in the Volume table;
 * VolumeCreator starts it at 8 of 16, unmuted.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

namespace Component.HearingAidSimulation.Persistency.Entities;

[Table("Volume")]
public class VolumeEntity : HearingAidEntity
{
    /// <summary>
    /// Current volume step, between 0 and <see cref="MaximumVolume"/>.
    /// </summary>
    public int Volume { get; set; }

    public int MaximumVolume { get; set; }

    public bool IsMuted { get; set; }

    public bool IsDecoupled { get; set; }

    public bool CanAdjustIndependently { get; set; }
}
