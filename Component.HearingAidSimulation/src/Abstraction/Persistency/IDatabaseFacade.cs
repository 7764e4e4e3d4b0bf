using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Component.HearingAidSimulation.Abstraction.Persistency;

/// <summary>
/// The simulation database; each entity type gets its table on first use.
/// </summary>
public interface IDatabaseFacade
{
    Task<List<T>> AllAsync<T>() where T : new();

    Task<List<T>> WhereAsync<T>(Expression<Func<T, bool>> predicate) where T : new();

    Task<int> InsertAsync<T>(T entity) where T : new();

    Task<int> UpdateAsync<T>(T entity) where T : new();
}
