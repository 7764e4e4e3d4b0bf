using Component.HearingAidSimulation.Persistency;
using DryIoc;

namespace Component.HearingAidSimulation.Wellbeing;

public static class WellbeingSimulationRegistration
{
    /// <summary>
    /// Simulated hearing systems created from now on get wellbeing data.
    /// </summary>
    public static IContainer AddWellbeingSimulation(this IContainer container)
    {
        container.EntityCreators().Add(typeof(WellbeingEntity), typeof(WellbeingCreator));
        return container;
    }
}
