using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Motion information of a simulated hearing system: every simulated aid takes it, so a side takes motion information
/// where the simulated system has an aid on it.
/// </summary>
public class SimulatedMotion : IMotionExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedMotion(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    public async ValueTask<bool> CanWriteInformationAsync(Side side, CancellationToken cancellationToken = default)
    {
        var aids = await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        return aids.Any();
    }
}
