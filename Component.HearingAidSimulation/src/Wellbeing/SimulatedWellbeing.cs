/*
 * Answers whether a side of a simulated hearing system has a step counter, from that side's
 * wellbeing rows. A side with no rows reports false.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Wellbeing;

/// <summary>
/// Wellbeing features of a simulated hearing system; none without a wellbeing simulation.
/// </summary>
public class SimulatedWellbeing : IWellbeingExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedWellbeing(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    public async Task<bool> IsStepCounterSupportedAsync(Side side, CancellationToken cancellationToken = default)
    {
        var rows = await _database.WhereAsync<WellbeingEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        // One matching row with the flag set is enough, so duplicate rows for a side do not change
        // the answer.
        return rows.Any(x => x.IsStepCounterSupported);
    }
}
