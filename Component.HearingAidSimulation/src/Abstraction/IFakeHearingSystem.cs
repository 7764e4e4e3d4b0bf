using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation.Abstraction;

/// <summary>
/// A simulated hearing system, kept in the simulation database.
/// </summary>
public interface IFakeHearingSystem : IHearingSystem
{
    IDiscoveryInformationExtension DiscoveryInformation();
}
