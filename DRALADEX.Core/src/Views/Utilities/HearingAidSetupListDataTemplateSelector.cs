/*
 * Chooses the cell template for each row of a hearing-aid setup list. OnSelectTemplate casts the
 * row item to HearingAidSetupListModel, and GetDataTemplate maps the item's cell type to one of
 * nine DataTemplate properties, which whoever uses the selector assigns.
 */
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Utilities;

namespace DRALADEX.Core.Views.Utilities;

[ExcludeFromCodeCoverage]
public class HearingAidSetupListDataTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// Any template left unassigned is null, so every cell type mapped to it gets a null template.
    /// </summary>
    public DataTemplate ImageTextImageTemplate { get; set; }
    public DataTemplate TextImageTemplate { get; set; }
    public DataTemplate TextDetailsImageTemplate { get; set; }
    public DataTemplate TextTextImageTemplate { get; set; }
    public DataTemplate TextTextTemplate { get; set; }
    public DataTemplate TextSwitchTemplate { get; set; }
    public DataTemplate TextWithTwoImageTemplate { get; set; }
    public DataTemplate TextImageTextImageTemplate { get; set; }
    public DataTemplate TextImageSwitchTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
      // An item that is not a HearingAidSetupListModel throws InvalidCastException here, and a
      // null item fails at the switch.
      var itemVm = (HearingAidSetupListModel)item;
      return GetDataTemplate(container, itemVm);
    }
    private DataTemplate GetDataTemplate(BindableObject container, HearingAidSetupListModel hearingAidSetupListModel)
    {
      switch (hearingAidSetupListModel.HearingAidSetupCellType)
      {
        // OnlyText and TextAndText both return TextTextTemplate.
        case HearingAidSetupCellType.OnlyText :
          return TextTextTemplate;
        case HearingAidSetupCellType.TextAndImage:
          return TextImageTemplate;
        case HearingAidSetupCellType.TextDetailsAndImage :
          return TextDetailsImageTemplate;
        case HearingAidSetupCellType.TextTextAndImage:
          return TextTextImageTemplate;
        case HearingAidSetupCellType.ImageTextAndImage :
          return ImageTextImageTemplate;
        case HearingAidSetupCellType.TextAndText :
          return TextTextTemplate;
        case HearingAidSetupCellType.TextAndSwitch :
          return TextSwitchTemplate;
        case HearingAidSetupCellType.TextImageAndSwitch :
          return TextImageSwitchTemplate;
        case HearingAidSetupCellType.TextWithTwoImage :
          return TextWithTwoImageTemplate;
        case HearingAidSetupCellType.TextImageTextImage:
          return TextImageTextImageTemplate;
        // Any other cell type value falls back to ImageTextImageTemplate.
        default :
          return ImageTextImageTemplate;
      }
    }
}
