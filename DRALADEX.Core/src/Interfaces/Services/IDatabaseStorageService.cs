using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace DRALADEX.Core.Interfaces.Services
{
    /// <summary>
    /// Stores rows of any table model in the app database.
    /// </summary>
    public interface IDatabaseStorageService
    {
        Task CreateTable<T>() where T : new();

        Task SaveEntry<T>(T entry) where T : new();

        Task<IEnumerable<T>> GetEntries<T>() where T : new();

        Task DeleteEntries<T>(Expression<Func<T, bool>> predicate) where T : new();
    }
}
