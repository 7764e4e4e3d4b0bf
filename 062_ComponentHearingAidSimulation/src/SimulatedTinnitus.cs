using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Tinnitus noiser volume slider of a simulated hearing system; both sides move together.
/// </summary>
public class SimulatedTinnitus : SimulatedSliderSetting, ITinnitusExtension
{
    public SimulatedTinnitus(IDatabaseFacade database, int hearingSystemId)
        : base(database, hearingSystemId, "Tinnitus")
    {
    }

    public Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken = default)
    {
        return Task.FromResult(false);
    }
}
