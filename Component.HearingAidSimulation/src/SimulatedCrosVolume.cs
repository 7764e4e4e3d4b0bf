using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// CROS volume slider of a simulated hearing system. Whether a side is fitted as CROS or BiCROS follows its
/// discovery information's hearing-instrument type, numbered as the app's configuration reads it
/// (3 CROS; 1, 4, 5 BiCROS).
/// </summary>
public class SimulatedCrosVolume : SimulatedSliderSetting, ICrosVolumeExtension
{
    private const int Cros = 3;
    private static readonly int[] BiCros = { 1, 4, 5 };
    private readonly IDatabaseFacade _database;
    private readonly int _hearingSystemId;

    public SimulatedCrosVolume(IDatabaseFacade database, int hearingSystemId)
        : base(database, hearingSystemId, "CrosVolume")
    {
        _database = database;
        _hearingSystemId = hearingSystemId;
    }

    private async Task<int> HiTypeOf(Side side) =>
        (await _database.WhereAsync<DiscoveryInformationEntity>(x => x.HearingSystemId == _hearingSystemId && x.Side == side)).FirstOrDefault()?.HiType ?? 0;

    public async Task<bool> IsCrosAsync(Side side, CancellationToken cancellationToken = default)
    {
        return await HiTypeOf(side) == Cros;
    }

    public async Task<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken = default)
    {
        return BiCros.Contains(await HiTypeOf(side));
    }
}
