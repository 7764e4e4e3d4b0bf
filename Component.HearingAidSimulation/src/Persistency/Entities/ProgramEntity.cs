using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

/// <summary>
/// One program slot of one side; exactly one program per side is active.
/// </summary>
[Table("Program")]
public class ProgramEntity : HearingAidEntity
{
    public ProgramId ProgramId { get; set; }

    public ProgramNameLabel DefaultName { get; set; }

    public bool IsSelectable { get; set; }

    public bool IsActive { get; set; }
}
