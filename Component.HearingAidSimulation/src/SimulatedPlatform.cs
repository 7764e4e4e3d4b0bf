/*
 * Reads the stored platform of one side of a simulated hearing system from the database on each
 * call, so changed rows show up without reloading the system.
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
/// Platform of a simulated hearing aid, as its discovery row stores it.
/// </summary>
public class SimulatedPlatform : IPlatformExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedPlatform(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    public async ValueTask<Platform> GetAsync(Side side, CancellationToken cancellationToken = default)
    {
        var rows = await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        // A side without a discovery row gives Platform's default value; when several rows match,
        // the first one returned decides.
        return rows.Select(x => x.Platform).FirstOrDefault();
    }
}
