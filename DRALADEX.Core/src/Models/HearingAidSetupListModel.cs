// @formatter:off

namespace DRALADEX.Core.Models;

using DRALADEX.Core.Models.Utilities;

/// <summary>
/// Pairs a cell identifier and cell type with an enabled flag and the cell's
/// HearingAidSetupItemData. This IsEnabled is separate from the item data's own IsEnabled and
/// nothing keeps the two in step; as auto-properties, none of these notify on change.
/// </summary>
public class HearingAidSetupListModel : BaseModel
{
    public HearingAidSetupListModel(
        HearingAidSetupCellId hearingAidSetupCellId,
        HearingAidSetupCellType hearingAidSetupCellType,
        bool isEnabled,
        HearingAidSetupItemData itemData)
    {
        HearingAidSetupCellId = hearingAidSetupCellId;
        HearingAidSetupCellType = hearingAidSetupCellType;
        IsEnabled = isEnabled;
        HearingAidSetupItemData = itemData;
    }

    public HearingAidSetupCellId HearingAidSetupCellId { get; set; }

    public HearingAidSetupCellType HearingAidSetupCellType { get; set; }

    public bool IsEnabled { get; set; }

    public HearingAidSetupItemData HearingAidSetupItemData { get; set; }
}
