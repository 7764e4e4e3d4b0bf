using Component.HearingAidSimulation.Persistency;
using DryIoc;
using WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency;

namespace WSA.Foundation.Bluetooth.DigitalAssistant.Simulation;

public static class DigitalAssistantSimulationRegistration
{
    /// <summary>
    /// Simulated hearing systems created from now on get digital-assistant data.
    /// </summary>
    public static IContainer AddDigitalAssistantSimulation(this IContainer container)
    {
        container.EntityCreators().Add(typeof(DigitalAssistantEntity), typeof(DigitalAssistantCreator));
        return container;
    }
}
