/*
 * Battery state of one side of a simulated hearing system, stored in the Battery table with one
 * row per side, as BatteryCreator writes them.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Entities;

[Table("Battery")]
public class BatteryEntity : HearingAidEntity
{
    public int Percentage { get; set; }

    public bool CanGetPowerOnDelay { get; set; }

    public Delay PowerOnDelay { get; set; }

    public BeepInterval LowBatteryBeepInterval { get; set; }

    public SystemSoundIndicator LowBatteryIndicator { get; set; }
}
