using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// Motion information of a simulated hearing system: the simulation has no motion sensor, so no side takes motion information.
/// </summary>
public class SimulatedMotion : IMotionExtension
{
    public ValueTask<bool> CanWriteInformationAsync(Side side, CancellationToken cancellationToken = default) => new(false);
}
