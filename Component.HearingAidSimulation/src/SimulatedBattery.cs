/*
 * Reads and writes the battery rows of one simulated hearing system, one row per side found
 * through BatteryOf. Getters fall back to false or the type's default when a side has no row.
 * Writers update each existing side row and then raise the matching event for that side, so
 * listeners hear only of values that were stored.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Battery level and battery settings of a simulated hearing system, kept in the database.
/// </summary>
public class SimulatedBattery : IBatteryExtension
{
    /// <summary>
    /// Every member reads or writes rows on each call, with no cached battery state.
    /// </summary>
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedBattery(IDatabaseFacade database, int hearingSystemId)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    /// <summary>
    /// This is raised only after the new level is stored, never for a rejected write.
    /// </summary>
    public event EventHandler<BatteryLevelChangedArgs> BatteryLevelChanged;

    public event EventHandler<PowerOnDelayChangedArgs> PowerOnDelayChanged;

    public event EventHandler<LowBatteryBeepIntervalChangedArgs> LowBatteryBeepIntervalChanged;

    /// <summary>
    /// The first row is taken when several match; the result is null when the side has none.
    /// </summary>
    private async Task<BatteryEntity> BatteryOf(Side side) =>
        (await _database.WhereAsync<BatteryEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side)).FirstOrDefault();

    public async Task<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken = default)
    {
        var entity = await BatteryOf(side);
        return entity == null ? null : new BatteryLevel { Percentage = entity.Percentage };
    }

    /// <summary>
    /// Sets the simulated charge of one side and tells the listeners.
    /// </summary>
    public async Task<bool> WriteBatteryLevelAsync(Side side, int percentage)
    {
        var entity = await BatteryOf(side);
        // A missing side or an out-of-range value returns false without touching the database. For
        // example, 101 on a side with a battery row returns false and raises no event, while 0 and
        // 100 are accepted.
        if (entity == null || percentage < 0 || percentage > 100)
        {
            return false;
        }

        entity.Percentage = percentage;
        await _database.UpdateAsync(entity);
        BatteryLevelChanged?.Invoke(this, new BatteryLevelChangedArgs { Side = side, LevelInPercent = percentage });
        return true;
    }

    public async Task<bool> CanGetPowerOnDelayAsync(Side side, CancellationToken cancellationToken = default)
    {
        // This is false both when the side has no battery row and when its row says so.
        return (await BatteryOf(side))?.CanGetPowerOnDelay ?? false;
    }

    public async Task<Delay> GetPowerOnDelayAsync(Side side, CancellationToken cancellationToken = default)
    {
        // A side without a battery row gives Delay's default value.
        return (await BatteryOf(side))?.PowerOnDelay ?? default;
    }

    public async Task<bool> WritePowerOnDelayAsync(Delay delay, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        bool written = false;
        // Sides without a row are skipped, and the result is true once any side is written. Both
        // on a one-sided system therefore still returns true.
        foreach (var side in SimulatedSides.Of(receiverSide))
        {
            var entity = await BatteryOf(side);
            if (entity == null)
            {
                continue;
            }

            entity.PowerOnDelay = delay;
            await _database.UpdateAsync(entity);
            written = true;
            // The event is raised per side right after that side's update, so an update that
            // throws on a later side leaves the earlier sides written and announced.
            PowerOnDelayChanged?.Invoke(this, new PowerOnDelayChangedArgs { Side = side, Delay = delay });
        }

        return written;
    }

    public async Task<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side, CancellationToken cancellationToken = default)
    {
        return (await BatteryOf(side))?.LowBatteryBeepInterval ?? default;
    }

    public async Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval interval, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        bool written = false;
        // This follows the same per-side pattern as WritePowerOnDelayAsync: skip missing rows,
        // store, then notify.
        foreach (var side in SimulatedSides.Of(receiverSide))
        {
            var entity = await BatteryOf(side);
            if (entity == null)
            {
                continue;
            }

            entity.LowBatteryBeepInterval = interval;
            await _database.UpdateAsync(entity);
            written = true;
            LowBatteryBeepIntervalChanged?.Invoke(this, new LowBatteryBeepIntervalChangedArgs { Side = side, Interval = interval });
        }

        return written;
    }

    public async Task<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side, CancellationToken cancellationToken = default)
    {
        // A side without a battery row gives the default indicator.
        return (await BatteryOf(side))?.LowBatteryIndicator ?? default;
    }
}
