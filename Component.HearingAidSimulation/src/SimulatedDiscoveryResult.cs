using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation;

/// <summary>
/// A simulated hearing system as the discovery finds it: all its aids at once, so always complete.
/// </summary>
public class SimulatedDiscoveryResult : IDiscoveryResult
{
    private readonly SimulatedHearingSystem _hearingSystem;

    public SimulatedDiscoveryResult(SimulatedHearingSystem hearingSystem)
    {
        _hearingSystem = hearingSystem;
    }

    public int Id => _hearingSystem.Entity.Id;

    public bool HasLeft => _hearingSystem.HasSide(Side.Left);

    public bool HasRight => _hearingSystem.HasSide(Side.Right);

    public bool IsComplete => true;

    public bool IsEmpty => false;

    public string Name => _hearingSystem.DiscoveryInformation().GetName();

    public string ShortName => Name;

    public IHearingSystem HearingSystem => _hearingSystem;
}
