using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Tinnitus noiser volume slider of a simulated hearing system; both sides move together. A side offers it where
/// the simulated aid supports tinnitus.
/// </summary>
public class SimulatedTinnitus : SimulatedSliderSetting, ITinnitusExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedTinnitus(IDatabaseFacade database, int hearingSystemId)
        : base(database, hearingSystemId, "Tinnitus")
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default)
    {
        var support = await _database.WhereAsync<IsSupportedEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side);
        return support.FirstOrDefault()?.TinnitusSupported ?? false;
    }

    public Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(false);
    }
}
