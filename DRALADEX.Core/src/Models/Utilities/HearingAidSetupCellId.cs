/*
 * Identifies hearing aid setup cells; None is zero and is therefore the enum's default value.
 */
namespace DRALADEX.Core.Models.Utilities
{
    public enum HearingAidSetupCellId
    {
        None,
        AdjustLoudness,
        HearingProfileCheck
    }
}
