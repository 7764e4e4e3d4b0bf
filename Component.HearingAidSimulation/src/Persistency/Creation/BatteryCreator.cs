/*
 * Seeds the battery rows of a new simulated hearing system with the same values on both sides: a
 * full charge, and a power-on delay that can be read but is off. Low-battery beeps and the
 * low-battery indicator are on.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class BatteryCreator : EntityCreator<BatteryEntity>
{
    public BatteryCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    protected override void FillEntity(BatteryEntity left, BatteryEntity right)
    {
        // Each chained assignment gives left and right the same value.
        left.Percentage = right.Percentage = 100;
        left.CanGetPowerOnDelay = right.CanGetPowerOnDelay = true;
        left.PowerOnDelay = right.PowerOnDelay = Delay.Off;
        left.LowBatteryBeepInterval = right.LowBatteryBeepInterval = BeepInterval.Both1min15sec;
        left.LowBatteryIndicator = right.LowBatteryIndicator = SystemSoundIndicator.On;
    }
}
