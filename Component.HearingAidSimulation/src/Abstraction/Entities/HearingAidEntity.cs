using SQLite;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// Base of the entities stored once per side of a simulated hearing system.
/// </summary>
public abstract class HearingAidEntity
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    [Indexed]
    public int HearingSystemId { get; set; }

    public Side Side { get; set; }
}
