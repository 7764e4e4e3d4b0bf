using System;
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

// Built with the simulation it extends: WSA.Foundation lies below Component.HearingAidSimulation.
namespace WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency;

[Table("DigitalAssistant")]
public class DigitalAssistantEntity : HearingAidEntity
{
    public bool IsAvailableAsync { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>
    /// The assistant's identifier of the fitting, the same on both sides.
    /// </summary>
    public Guid DigitalAssistantId { get; set; }

    /// <summary>
    /// Set while the assistant's changes are on the aid.
    /// </summary>
    public bool SettingsChanged { get; set; }

    /// <summary>
    /// The class-based frequency offsets as JSON of a ClassBasedFrequencyOffset; null while at their fitted value 0.
    /// </summary>
    public string CbfsGainOffsets { get; set; }

    public string CbfsCr1Offsets { get; set; }

    public string CbfsCr2Offsets { get; set; }

    /// <summary>
    /// The streaming settings as JSON of an Sbss; null while at their fitted values.
    /// </summary>
    public string Sbss { get; set; }

    /// <summary>
    /// Natural focus strength preset (NaturalFocusStrengthPreset) and own voice strength (OvdStrength),
    /// as set now and as fitted.
    /// </summary>
    public int NaturalFocusStrength { get; set; }

    public int OwnVoiceStrength { get; set; }

    public int FittedNaturalFocusStrength { get; set; }

    public int FittedOwnVoiceStrength { get; set; }
}
