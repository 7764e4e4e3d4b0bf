using Component.HearingAidSimulation.Abstraction.Persistency;
using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HearingAidSimulation;

/// <summary>
/// Sound balance slider of a simulated hearing system.
/// </summary>
public class SimulatedSoundBalance : SimulatedSliderSetting, ISoundBalanceExtension
{
    public SimulatedSoundBalance(IDatabaseFacade database, int hearingSystemId)
        : base(database, hearingSystemId, "SoundBalance")
    {
    }
}
