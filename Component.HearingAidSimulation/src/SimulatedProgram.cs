/*
 * Keeps the programs of a simulated hearing system as database rows per side, each with an active
 * and a selectable flag. Reads filter the side's rows. Writing a program checks every receiving
 * side before changing any row, then makes the chosen program the only active one on each side.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Programs of a simulated hearing system; the active program of each side is kept in the database.
/// </summary>
public class SimulatedProgram : IProgramExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedProgram(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    /// <summary>
    /// The rows are queried on every call, so reads see the rows as they are now.
    /// </summary>
    private Task<System.Collections.Generic.List<ProgramEntity>> ProgramsOf(Side side) =>
        _database.WhereAsync<ProgramEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);

    public async Task<ProgramId> GetAsync(Side side, CancellationToken cancellationToken = default)
    {
        var programs = await ProgramsOf(side);
        // The default ProgramId is returned when no row of the side is active.
        return programs.Where(x => x.IsActive).Select(x => x.ProgramId).FirstOrDefault();
    }

    /// <summary>
    /// False when a receiving side has no selectable program <paramref name="programId"/>; then no side is changed.
    /// </summary>
    public async Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        var sides = SimulatedSides.Of(receiverSide).ToList();
        var programsBySide = new System.Collections.Generic.Dictionary<Side, System.Collections.Generic.List<ProgramEntity>>();
        foreach (var side in sides)
        {
            // All sides are loaded before anything is written, so that the check below covers
            // every side.
            programsBySide[side] = await ProgramsOf(side);
        }

        // With Both, if the left side has the program selectable but the right side lacks it or
        // has it unselectable, the result is false and neither side changes. No receiving side at
        // all also gives false.
        if (sides.Count == 0 || programsBySide.Values.Any(programs => !programs.Any(x => x.ProgramId == programId && x.IsSelectable)))
        {
            return false;
        }

        foreach (var program in programsBySide.Values.SelectMany(x => x))
        {
            // Every other program of these sides becomes inactive, and only rows whose flag
            // changes are written.
            bool isActive = program.ProgramId == programId;
            if (program.IsActive != isActive)
            {
                program.IsActive = isActive;
                await _database.UpdateAsync(program);
            }
        }

        return true;
    }

    public async ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken = default)
    {
        // Every row of the side is counted, selectable or not.
        return (await ProgramsOf(side)).Count;
    }

    public async Task<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken = default)
    {
        return (await ProgramsOf(side)).Any(x => x.ProgramId == programId && x.IsSelectable);
    }

    public async Task<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken = default)
    {
        // The selectable flag is not checked, and a side with no row for that id gives the default
        // label.
        return (await ProgramsOf(side)).Where(x => x.ProgramId == programId).Select(x => x.DefaultName).FirstOrDefault();
    }
}
