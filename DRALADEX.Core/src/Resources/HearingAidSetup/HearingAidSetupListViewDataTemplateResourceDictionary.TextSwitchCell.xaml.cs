/*
 * Builds one list row in code: a text label beside a toggle switch, both bound to a per-item data
 * object. LoadDataTemplate creates a ViewCell, gives it a horizontal stack holding the label and
 * then the switch, and returns the cell. The cell's enabled state binds to IsEnabled on its
 * binding context, while the label and switch bind to paths under HearingAidSetupItemData.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace DRALADEX.Core.Resources.HearingAidSetup
{
    public partial class HearingAidSetupListViewDataTemplateResourceDictionary : ResourceDictionary
    {
        object LoadDataTemplate()
        {
            var hearingAidSetupDataViewCell =  new ViewCell();
            var nameScope = new NameScope();
            // Each generated cell gets its own name scope, so every row can register "TabName"
            // without clashing with other rows.
            NameScope.SetNameScope(hearingAidSetupDataViewCell, nameScope);
            hearingAidSetupDataViewCell.SetBinding(Microsoft.Maui.Controls.Cell.IsEnabledProperty, new Binding("IsEnabled"));
            // Both the cell and the label are left out of the accessibility tree; the switch's
            // bound SemanticProperties description carries the row's spoken text.
            AutomationProperties.SetIsInAccessibleTree(hearingAidSetupDataViewCell, false);
            var container = new StackLayout();
            // A dynamic resource follows the key, so changing "PrimaryAppBackgroundColor" later
            // recolours rows that already exist.
            container.SetDynamicResource(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, "PrimaryAppBackgroundColor");
            container.HeightRequest = 70;
            container.Orientation = StackOrientation.Horizontal;
            container.Spacing = 10;

            var tabLabel = new Microsoft.Maui.Controls.Label();
            ((INameScope)nameScope).RegisterName("TabName", tabLabel);
            // A StyleId that is already set is kept; otherwise it takes the registered name.
            if (tabLabel.StyleId == null)
            {
                tabLabel.StyleId = "TabName";
            }
            tabLabel.Margin = new Thickness(15, 0, 0, 0);
            tabLabel.FontSize = 20;
            tabLabel.SetBinding(Microsoft.Maui.Controls.Label.TextColorProperty, new Binding("HearingAidSetupItemData.GreyedTextColor"));
            tabLabel.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, new Binding("HearingAidSetupItemData.HearingAidSetupCellLeftText"));
            // FillAndExpand makes the label take the spare width, which pushes the switch to the
            // right edge.
            tabLabel.HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
            tabLabel.VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
            tabLabel.HorizontalTextAlignment = TextAlignment.Start;
            AutomationProperties.SetIsInAccessibleTree(tabLabel, false);
            tabLabel.AutomationId = "TA_ListViewDataTemplateResourceDictionary_Label";
            container.Children.Add(tabLabel);

            var switchControl = new DRALADEX.Core.Views.CustomControls.CustomSwitch();
            switchControl.AutomationId = "TA-switch";
            switchControl.Margin = new Thickness(0,12,12,12);
            // This path differs from the cell's IsEnabled binding, so the switch can be disabled
            // while the row stays enabled.
            switchControl.SetBinding(Microsoft.Maui.Controls.VisualElement.IsEnabledProperty, new Binding("HearingAidSetupItemData.IsEnabled"));
            // IsToggled binds two-way by default, so a user toggle writes back to
            // HearingAidSetupCellSwitch.
            switchControl.SetBinding(Microsoft.Maui.Controls.Switch.IsToggledProperty, new Binding("HearingAidSetupItemData.HearingAidSetupCellSwitch"));
            switchControl.SetDynamicResource(DRALADEX.Core.Views.CustomControls.CustomSwitch.SwitchOffColorProperty, "BlueToothSwitchOffColor");
            switchControl.SetDynamicResource(DRALADEX.Core.Views.CustomControls.CustomSwitch.SwitchOnColorProperty, "BlueToothSwitchOnColor");
            switchControl.SetBinding(Microsoft.Maui.Controls.SemanticProperties.DescriptionProperty, new Binding("HearingAidSetupItemData.AccessibilityText"));
            container.Children.Add(switchControl);

            hearingAidSetupDataViewCell.View = container;

            return hearingAidSetupDataViewCell;
        }
    }
}
