using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Persistency;
using DryIoc;

namespace Component.HearingAidSimulation;

public static class FakesRegistration
{
    /// <summary>
    /// The factory that builds simulated hearing systems from the simulation database.
    /// </summary>
    public static IContainer RegisterFakes(this IContainer container)
    {
        container.Register<IFakeHearingSystemFactory, FakeHearingSystemFactory>(Reuse.Singleton, IfAlreadyRegistered.Replace);
        return container;
    }
}
