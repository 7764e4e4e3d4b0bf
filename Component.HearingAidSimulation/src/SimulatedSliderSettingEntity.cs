using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

namespace Component.HearingAidSimulation;

/// <summary>
/// Slider position of one setting (sound balance, CROS volume, ...) of one side of a simulated hearing system.
/// </summary>
[Table("SliderSetting")]
public class SimulatedSliderSettingEntity : HearingAidEntity
{
    [Indexed]
    public string Setting { get; set; }

    public int SliderValue { get; set; }
}
