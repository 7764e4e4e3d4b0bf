/*
 * Builds a list row in code: a view cell holding a horizontal panel with a text label on the left
 * and a toggle switch beside it, each bound to the row's SettingsItemData. The returned object
 * serves as the content of one data-template row.
 */
#pragma warning disable

namespace DRALADEX.Core.Resources;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
    private object LoadDataTemplate()
    {
        Label TabLabel = new Label();
        Switch SwitchButton = new Switch();
        StackLayout StackLayoutPanel = new StackLayout();
        ViewCell DataTemplateRoot = new ViewCell();

        // The name scope is attached to the cell, so "TabName" resolves to the label within this
        // one row only. The StyleId is filled in only when it is still empty.
        NameScope templateScope = new NameScope();
        NameScope.SetNameScope(DataTemplateRoot, templateScope);
        templateScope.RegisterName("TabName", TabLabel);
        if (TabLabel.StyleId == null)
        {
            TabLabel.StyleId = "TabName";
        }

        // The cell, panel and label are kept out of the accessibility tree, so screen readers
        // reach only the switch, which is described by AccessibilityText.
        AutomationProperties.SetIsInAccessibleTree(DataTemplateRoot, false);
        DataTemplateRoot.SetBinding(Cell.IsEnabledProperty, new Binding("IsEnabled"));

        StackLayoutPanel.Orientation = StackOrientation.Horizontal;
        StackLayoutPanel.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");
        StackLayoutPanel.HeightRequest = 70d;
        StackLayoutPanel.Spacing = 10d;
        AutomationProperties.SetIsInAccessibleTree(StackLayoutPanel, false);

        TabLabel.Margin = new Thickness(15d, 0d, 0d, 0d);
        TabLabel.FontSize = 20d;
        TabLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
        TabLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
        TabLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
        TabLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        TabLabel.HorizontalTextAlignment = TextAlignment.Start;
        AutomationProperties.SetIsInAccessibleTree(TabLabel, false);
        // The string format wraps the id, so a SettingsCellId of "Wifi" gives an AutomationId of
        // "TA-Wifi-Text".
        TabLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
        StackLayoutPanel.Children.Add(TabLabel);

        SwitchButton.Margin = new Thickness(0d, 12d, 12d, 12d);
        SwitchButton.SetDynamicResource(Switch.OnColorProperty, "BlueToothSwitchOnColor");
        SwitchButton.ThumbColor = Colors.White;
        // The switch takes its enabled state from SettingsItemData.IsEnabled, which is separate
        // from the row-level IsEnabled bound on the cell.
        SwitchButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("SettingsItemData.IsEnabled"));
        // Switch.IsToggled binds two-way by default, so flipping the switch writes the new value
        // back to SettingsCellSwitch.
        SwitchButton.SetBinding(Switch.IsToggledProperty, new Binding("SettingsItemData.SettingsCellSwitch"));
        SwitchButton.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Switch"));
        SwitchButton.SetBinding(SemanticProperties.DescriptionProperty, new Binding("SettingsItemData.AccessibilityText"));
        StackLayoutPanel.Children.Add(SwitchButton);

        DataTemplateRoot.View = StackLayoutPanel;
        return DataTemplateRoot;
    }
}
