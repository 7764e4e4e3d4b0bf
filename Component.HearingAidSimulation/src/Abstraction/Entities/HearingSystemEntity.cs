using SQLite;

namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// One simulated hearing system; the per-side entities point at it through their HearingSystemId.
/// </summary>
[Table("HearingSystem")]
public class HearingSystemEntity
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    /// <summary>
    /// True once the user has asked for simulated systems; only available systems are offered.
    /// </summary>
    public bool IsAvailable { get; set; }

    /// <summary>
    /// True while the app controls this system.
    /// </summary>
    public bool IsSelected { get; set; }
}
