/*
 * Answers whether IntelliZoom is supported on one side of a simulated hearing system by reading
 * that side's support row from the database on each call.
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
/// IntelliZoom of a simulated hearing system: offered in every program of a side that supports it.
/// </summary>
public class SimulatedIntelliZoom : IIntelliZoomExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedIntelliZoom(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken = default)
    {
        var support = await _database.WhereAsync<IsSupportedEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        // The program id is not read: the side's first support row decides, and a side without one
        // gives false.
        return support.FirstOrDefault()?.IntelliZoomSupported ?? false;
    }
}
