/*
 * Reads and writes the per-side volume rows of a simulated hearing system; a missing row reads as
 * volume 0, maximum 0 and not decoupled. A write collects the row of each requested side, widens
 * to every row of the system when the first collected row cannot be adjusted independently, and
 * checks the value against each row's maximum. Only then does it update the rows, so a rejected
 * value leaves every row unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Volume of a simulated hearing system, kept in the database. Where the sides cannot be adjusted
/// independently, a write to one side sets both.
/// </summary>
public class SimulatedVolume : IVolumeExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedVolume(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    private async Task<VolumeEntity> VolumeOf(Side side) =>
        (await _database.WhereAsync<VolumeEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side)).FirstOrDefault();

    public async Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken = default)
    {
        return (await VolumeOf(side))?.IsDecoupled ?? false;
    }

    public async Task<int> GetAsync(Side side, CancellationToken cancellationToken = default)
    {
        return (await VolumeOf(side))?.Volume ?? 0;
    }

    public async Task<int> GetMaximumAsync(Side side, CancellationToken cancellationToken = default)
    {
        return (await VolumeOf(side))?.MaximumVolume ?? 0;
    }

    /// <summary>
    /// False when <paramref name="volume"/> lies outside 0..maximum; then nothing is written.
    /// </summary>
    public async Task<bool> WriteAsync(int volume, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        var entities = new List<VolumeEntity>();
        foreach (var side in SimulatedSides.Of(receiverSide))
        {
            var entity = await VolumeOf(side);
            if (entity == null)
            {
                // A requested side without a row fails the whole write before anything is changed.
                return false;
            }
            entities.Add(entity);
        }

        // Only the first requested side's flag decides; e.g. writing to Left alone when the left
        // row cannot be adjusted independently also sets the right row.
        if (entities.Count > 0 && !entities[0].CanAdjustIndependently)
        {
            entities = await _database.WhereAsync<VolumeEntity>(x => x.HearingSystemId == _hearingSystemId);
        }

        // No rows, as for a receiver value with neither side, gives false; e.g. volume 12 against
        // maxima 10 and 15 fails, because every row must accept it.
        if (entities.Count == 0 || entities.Any(x => volume < 0 || volume > x.MaximumVolume))
        {
            return false;
        }

        foreach (var entity in entities)
        {
            entity.Volume = volume;
            await _database.UpdateAsync(entity);
        }

        return true;
    }
}
