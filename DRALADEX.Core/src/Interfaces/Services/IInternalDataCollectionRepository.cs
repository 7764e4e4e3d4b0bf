/*
 * Deletes stored internal data collection events that match a predicate. The predicate is an
 * expression tree over InternalDataCollectionEventDbModel, so an implementation can inspect it
 * instead of only invoking it.
 */
using DRALADEX.Core.Models;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace DRALADEX.Core.Interfaces.Services
{
    public interface IInternalDataCollectionRepository
    {
        Task DeleteAllEvents(Expression<Func<InternalDataCollectionEventDbModel, bool>> predicate);
    }
}
