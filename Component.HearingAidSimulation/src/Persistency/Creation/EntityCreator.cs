/*
 * Base of the per-type creators. CreateAsync builds a left and a right entity tied to the hearing
 * system, lets the subclass fill them, then inserts both. A subclass may override CreateAsync to
 * run this several times.
 */
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

/// <summary>
/// Makes the left and right <typeparamref name="TEntity"/> of one simulated hearing system; subclasses
/// set their values in <see cref="FillEntity"/>.
/// </summary>
public abstract class EntityCreator<TEntity> : IEntityCreator where TEntity : HearingAidEntity, new()
{
    protected EntityCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
    {
        Database = database;
        HearingSystemEntity = hearingSystemEntity;
    }

    protected IDatabaseFacade Database { get; }

    protected HearingSystemEntity HearingSystemEntity { get; }

    public virtual async Task CreateAsync()
    {
        // The hearing system's Id must already be set, since both rows copy it here.
        var left = new TEntity { HearingSystemId = HearingSystemEntity.Id, Side = Side.Left };
        var right = new TEntity { HearingSystemId = HearingSystemEntity.Id, Side = Side.Right };

        FillEntity(left, right);

        await Database.InsertAsync(left);
        await Database.InsertAsync(right);
    }

    /// <summary>
    /// If a subclass does not override this, both rows are stored with only the system id and side
    /// set.
    /// </summary>
    protected virtual void FillEntity(TEntity left, TEntity right)
    {
    }
}
