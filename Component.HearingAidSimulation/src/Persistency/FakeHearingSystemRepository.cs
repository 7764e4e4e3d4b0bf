/*
 * Keeps the list of simulated hearing systems on offer. Each refresh reloads every system through
 * the factory and keeps those whose row is marked available; MakeFakesAvailable first marks every
 * row available and then refreshes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;

namespace Component.HearingAidSimulation.Persistency;

public class FakeHearingSystemRepository : IFakeHearingSystemRepository
{
    private readonly IDatabaseFacade _database;
    private readonly IFakeHearingSystemFactory _factory;

    public FakeHearingSystemRepository(IDatabaseFacade database, IFakeHearingSystemFactory factory)
    {
        _database = database;
        _factory = factory;
    }

    /// <summary>
    /// The list is empty until the first refresh. Each refresh swaps in a new list, so a reader
    /// holding the old one keeps it unchanged.
    /// </summary>
    public IReadOnlyList<IFakeHearingSystem> HearingSystems { get; private set; } = new List<IFakeHearingSystem>();

    public async Task MakeFakesAvailable(CancellationToken cancellationToken)
    {
        foreach (var entity in await _database.AllAsync<HearingSystemEntity>())
        {
            // Cancelling stops before the next row: rows already marked stay updated, and the
            // cache is not refreshed.
            cancellationToken.ThrowIfCancellationRequested();
            if (!entity.IsAvailable)
            {
                entity.IsAvailable = true;
                await _database.UpdateAsync(entity);
            }
        }

        await UpdateHearingSystemCache();
    }

    public async Task UpdateHearingSystemCache()
    {
        var hearingSystems = await _factory.LoadAllHearingSystems();
        // Results that are not SimulatedHearingSystem are dropped by OfType, and availability is
        // read from the freshly loaded rows.
        HearingSystems = hearingSystems.OfType<SimulatedHearingSystem>().Where(x => x.Entity.IsAvailable).ToList<IFakeHearingSystem>();
    }
}
