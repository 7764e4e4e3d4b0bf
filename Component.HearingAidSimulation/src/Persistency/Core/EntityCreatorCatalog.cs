using System;
using System.Collections.Generic;

namespace Component.HearingAidSimulation.Persistency.Core;

/// <summary>
/// The default creator of each entity type a simulated hearing system is made of, in the order they
/// were added; components add theirs while the container is set up.
/// </summary>
public class EntityCreatorCatalog
{
    private readonly List<KeyValuePair<Type, Type>> _creators = new();

    public IReadOnlyList<KeyValuePair<Type, Type>> Creators => _creators;

    public void Add(Type entityType, Type creatorType)
    {
        _creators.RemoveAll(x => x.Key == entityType);
        _creators.Add(new KeyValuePair<Type, Type>(entityType, creatorType));
    }
}
