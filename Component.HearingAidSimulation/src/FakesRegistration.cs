using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Persistency;
using DryIoc;
using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation;

public static class FakesRegistration
{
    /// <summary>
    /// The factory that builds simulated hearing systems from the simulation database, and the
    /// discovery that offers them to pairing.
    /// </summary>
    public static IContainer RegisterFakes(this IContainer container)
    {
        container.Register<IFakeHearingSystemFactory, FakeHearingSystemFactory>(Reuse.Singleton, IfAlreadyRegistered.Replace);
        container.Register<IDiscovery, SimulatedDiscovery>(Reuse.Singleton, IfAlreadyRegistered.Replace);
        return container;
    }
}
