/*
 * Registers the simulation's database, repository and entity creators in a DryIoc container.
 * EntityCreators creates the shared EntityCreatorCatalog on first use; AddEntityCreators fills it,
 * and CustomEntityFactory later runs the creators in catalog order. A later Add for the same
 * entity type replaces the earlier creator and moves it to the end.
 */
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using Component.HearingAidSimulation.Persistency.Creation;
using Component.HearingAidSimulation.Persistency.Entities;
using DryIoc;

namespace Component.HearingAidSimulation.Persistency;

public static class PersistencyRegistration
{
    /// <summary>
    /// The simulation database at <paramref name="databasePath"/>; a second call points it at the new path.
    /// </summary>
    public static IContainer AddFakesDatabase(this IContainer container, string databasePath)
    {
        container.RegisterInstance<IDatabaseFacade>(new DatabaseFacade(databasePath), IfAlreadyRegistered.Replace);
        return container;
    }

    public static IContainer AddRepositories(this IContainer container)
    {
        // Replace swaps in a new singleton on re-registration; SimulatedDiscovery resolves the
        // repository on each read, so it sees the new one.
        container.Register<IFakeHearingSystemRepository, FakeHearingSystemRepository>(Reuse.Singleton, IfAlreadyRegistered.Replace);
        return container;
    }

    /// <summary>
    /// The default creators of the entities every simulated hearing system has.
    /// </summary>
    public static IContainer AddEntityCreators(this IContainer container)
    {
        var catalog = container.EntityCreators();
        // Creators run in this order for each new hearing system.
        catalog.Add(typeof(DiscoveryInformationEntity), typeof(DiscoveryInformationCreator));
        catalog.Add(typeof(IsSupportedEntity), typeof(SupportCreator));
        catalog.Add(typeof(ProgramEntity), typeof(ProgramCreator));
        catalog.Add(typeof(VolumeEntity), typeof(VolumeCreator));
        catalog.Add(typeof(BatteryEntity), typeof(BatteryCreator));
        catalog.Add(typeof(StreamingEntity), typeof(StreamingCreator));
        return container;
    }

    /// <summary>
    /// The container's <see cref="EntityCreatorCatalog"/>, registered on first use.
    /// </summary>
    public static EntityCreatorCatalog EntityCreators(this IContainer container)
    {
        // ReturnDefault yields null instead of throwing; registering the new instance lets later
        // calls and CustomEntityFactory share this catalog.
        var catalog = container.Resolve<EntityCreatorCatalog>(IfUnresolved.ReturnDefault);
        if (catalog == null)
        {
            catalog = new EntityCreatorCatalog();
            container.RegisterInstance(catalog, IfAlreadyRegistered.Replace);
        }

        return catalog;
    }
}
