using System;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

/// <summary>
/// Stores one program entity per side for every program id; the first program is the active one.
/// </summary>
public class ProgramCreator : EntityCreator<ProgramEntity>
{
    public ProgramCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    /// <summary>
    /// The program whose entities <see cref="FillEntity"/> is filling.
    /// </summary>
    protected ProgramId CurrentProgramId { get; private set; }

    public override async Task CreateAsync()
    {
        foreach (ProgramId programId in Enum.GetValues(typeof(ProgramId)))
        {
            CurrentProgramId = programId;
            await base.CreateAsync();
        }
    }

    protected override void FillEntity(ProgramEntity left, ProgramEntity right)
    {
        bool isFirst = Convert.ToInt32(CurrentProgramId) == 0;
        foreach (var entity in new[] { left, right })
        {
            entity.ProgramId = CurrentProgramId;
            entity.DefaultName = ProgramNameLabel.Unknown;
            entity.IsSelectable = true;
            entity.IsActive = isFirst;
        }
    }
}
