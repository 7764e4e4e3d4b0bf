/*
 * Feature-support flags of one side of a simulated hearing system, stored in the IsSupported
 * table; SupportCreator sets all seven to true for a new system.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

namespace Component.HearingAidSimulation.Persistency.Entities;

[Table("IsSupported")]
public class IsSupportedEntity : HearingAidEntity
{
    public bool TinnitusSupported { get; set; }

    public bool IntelliZoomSupported { get; set; }

    public bool NeleSupported { get; set; }

    public bool CrosVolumeSupported { get; set; }

    public bool TempHearingAidSettingsSupported { get; set; }

    public bool SlnfSupported { get; set; }

    public bool MaskModeSupported { get; set; }
}
