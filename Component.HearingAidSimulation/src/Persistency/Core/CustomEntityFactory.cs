using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Creation;
using DryIoc;

namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// Makes the entities of a new simulated hearing system with the default creators of the
/// <see cref="EntityCreatorCatalog"/>, except where a subclass registers its own creator.
/// </summary>
public class CustomEntityFactory
{
    private readonly IContainer _container;
    private readonly Dictionary<Type, Type> _customCreators = new();

    public CustomEntityFactory(IContainer container, IDatabaseFacade databaseFacade)
    {
        _container = container;
        DatabaseFacade = databaseFacade;
    }

    protected IDatabaseFacade DatabaseFacade { get; }

    protected void RegisterCreator<TEntity, TCreator>()
        where TEntity : HearingAidEntity, new()
        where TCreator : EntityCreator<TEntity>
    {
        _customCreators[typeof(TEntity)] = typeof(TCreator);
    }

    public async Task CreateEntitiesAsync(HearingSystemEntity hearingSystemEntity)
    {
        var creators = new List<KeyValuePair<Type, Type>>();
        var catalog = _container.Resolve<EntityCreatorCatalog>(IfUnresolved.ReturnDefault);
        if (catalog != null)
        {
            creators.AddRange(catalog.Creators);
        }

        // A custom creator replaces the default one of its entity type, or adds a type the catalog lacks.
        foreach (var custom in _customCreators)
        {
            int index = creators.FindIndex(x => x.Key == custom.Key);
            if (index >= 0)
            {
                creators[index] = custom;
            }
            else
            {
                creators.Add(custom);
            }
        }

        foreach (Type creatorType in creators.Select(x => x.Value))
        {
            var creator = (IEntityCreator)Activator.CreateInstance(creatorType, DatabaseFacade, hearingSystemEntity);
            await creator.CreateAsync();
        }
    }
}
