/*
 * Seeds the feature-support rows of a new simulated hearing system, setting each of the entity's
 * seven support flags to true on both sides.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

/// <summary>
/// By default a simulated hearing aid supports every feature.
/// </summary>
public class SupportCreator : EntityCreator<IsSupportedEntity>
{
    public SupportCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    protected override void FillEntity(IsSupportedEntity left, IsSupportedEntity right)
    {
        // The loop writes the same flags into both rows; a flag added to the entity but not set
        // here stays false.
        foreach (var entity in new[] { left, right })
        {
            entity.TinnitusSupported = true;
            entity.IntelliZoomSupported = true;
            entity.NeleSupported = true;
            entity.CrosVolumeSupported = true;
            entity.TempHearingAidSettingsSupported = true;
            entity.SlnfSupported = true;
            entity.MaskModeSupported = true;
        }
    }
}
