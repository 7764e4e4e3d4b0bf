/*
 * Builds simulated hearing systems from database rows. Loading and creation both end in LoadAsync,
 * which pairs a hearing-system row with its discovery rows and returns null when there are none.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using Component.HearingAidSimulation.Persistency.Entities;
using DryIoc;
using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Persistency;

public class FakeHearingSystemFactory : IFakeHearingSystemFactory
{
    private readonly IDatabaseFacade _database;
    private readonly IResolver _resolver;

    public FakeHearingSystemFactory(IDatabaseFacade database, IResolver resolver)
    {
        _database = database;
        _resolver = resolver;
    }

    /// <summary>
    /// A system for which LoadAsync gives null is dropped, so the list can be shorter than the
    /// table; an empty table gives an empty list.
    /// </summary>
    public async Task<IReadOnlyList<IFakeHearingSystem>> LoadAllHearingSystems()
    {
        var hearingSystems = new List<IFakeHearingSystem>();
        foreach (var entity in await _database.AllAsync<HearingSystemEntity>())
        {
            var hearingSystem = await LoadAsync(entity);
            if (hearingSystem != null)
            {
                hearingSystems.Add(hearingSystem);
            }
        }

        return hearingSystems;
    }

    public async Task<IFakeHearingSystem> CreateHearingSystemInDatabase(CustomEntityFactory entityFactory)
    {
        var entity = new HearingSystemEntity { IsAvailable = true };
        // The row is inserted before the entity factory runs, so that the factory receives the
        // stored row; LoadAsync then looks its discovery rows up by entity.Id.
        await _database.InsertAsync(entity);
        await entityFactory.CreateEntitiesAsync(entity);
        // This is null when the entity factory wrote no discovery rows for the new system.
        return await LoadAsync(entity);
    }

    /// <summary>
    /// Null for a system that has no discovery information (its creation did not finish). Its aids follow the phone's
    /// Bluetooth radio where the container has one.
    /// </summary>
    private async Task<IFakeHearingSystem> LoadAsync(HearingSystemEntity entity)
    {
        var discoveryInformation = await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == entity.Id);
        // ReturnDefault gives a null adapter when none is registered, and the device state then
        // counts the radio as on.
        return discoveryInformation.Count == 0 ? null : new SimulatedHearingSystem(_database, entity, discoveryInformation, _resolver.Resolve<IAdapter>(IfUnresolved.ReturnDefault));
    }
}
