using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

// Built with the simulation it extends: WSA.Foundation (057) lies below Component.HearingAidSimulation.
namespace WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency;

[Table("DigitalAssistant")]
public class DigitalAssistantEntity : HearingAidEntity
{
    public bool IsAvailableAsync { get; set; }

    public bool IsEnabled { get; set; }
}
