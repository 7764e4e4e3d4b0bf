/*
 * Stores one named slider value per hearing system and side in the database, and reads back 0 for
 * a side that has no row. A write looks up the row of each side the receiver flag covers, then
 * inserts it when missing or updates it otherwise. The setting name given to the constructor keeps
 * subclasses' values apart in the same table.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// A slider setting of a simulated hearing system, kept in the database per side; a side never written
/// stands at slider position 0 (the fitted setting).
/// </summary>
public class SimulatedSliderSetting : ISliderSettingExtension
{
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;
    private readonly string _setting;

    public SimulatedSliderSetting(IDatabaseFacade database, int hearingSystemId, string setting)
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
        _setting = setting;
    }

    /// <summary>
    /// Matches hearing system, side and setting name; when several rows match, the first one
    /// returned is used, and null means the side was never written.
    /// </summary>
    private async Task<SimulatedSliderSettingEntity> SettingOf(Side side) =>
        (await _database.WhereAsync<SimulatedSliderSettingEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side && x.Setting == _setting)).FirstOrDefault();

    public async Task<SliderSetting> GetAsync(Side side, CancellationToken cancellationToken = default)
    {
        return new SliderSetting { SliderValue = (await SettingOf(side))?.SliderValue ?? 0 };
    }

    /// <summary>
    /// Returns true once any side was written; a receiver value with neither side flag writes
    /// nothing and returns false.
    /// </summary>
    public async Task<bool> WriteAsync(int sliderValue, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both)
    {
        var written = false;
        foreach (var side in SimulatedSides.Of(receiverSide))
        {
            var entity = await SettingOf(side);
            if (entity == null)
            {
                // A first write creates the row with all key fields set, so later lookups in
                // SettingOf find it.
                entity = new SimulatedSliderSettingEntity { HearingSystemId = _hearingSystemId, Side = side, Setting = _setting, SliderValue = sliderValue };
                await _database.InsertAsync(entity);
            }
            else
            {
                entity.SliderValue = sliderValue;
                await _database.UpdateAsync(entity);
            }

            written = true;
        }

        return written;
    }
}
