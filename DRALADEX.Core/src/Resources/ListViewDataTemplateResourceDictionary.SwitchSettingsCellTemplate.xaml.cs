/*
 * Builds one settings row for a list: a left-hand text label, a tappable tinted icon right after
 * it and a switch pushed to the right edge. Each call to LoadDataTemplate creates a new cell tree.
 * Every binding reads through the SettingsItemData path of the cell's binding context, so one item
 * object drives the text, icon, tap command, enabled state, switch state and colours.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources
{
    public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
    {
        private sealed partial class SwitchSettingsCellTemplate
        {
            /// <summary>
            /// Each call creates a separate element tree, so every list row gets its own controls
            /// and its own name scope.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var nameScope = new NameScope();
                var result = new ViewCell();
                // Attaching the scope to the cell keeps the "TabName" registration local to this
                // row, so rows do not collide on the same name.
                NameScope.SetNameScope(result, nameScope);
                // The cell, both stacks, the label and the icon are taken out of the accessibility
                // tree. The switch is left in it and gets its spoken description from
                // AccessibilityText.
                result.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
                // The cell and the switch both bind IsEnabled to the same source value, so
                // disabling the item greys out the whole row.
                result.SetBinding(Cell.IsEnabledProperty, new Binding("SettingsItemData.IsEnabled"));

                var outerStack = new StackLayout();
                outerStack.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                outerStack.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");
                outerStack.SetValue(VisualElement.HeightRequestProperty, 70.0);
                outerStack.SetValue(StackBase.SpacingProperty, 10.0);
                outerStack.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);

                var innerStack = new StackLayout();
                innerStack.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);

                var tabName = new Label();
                ((INameScope)nameScope).RegisterName("TabName", tabName);
                // StyleId takes the registered name only if nothing has set it yet.
                if (tabName.StyleId == null)
                {
                    tabName.StyleId = "TabName";
                }
                tabName.SetValue(View.MarginProperty, new Thickness(15.0, 0.0, 0.0, 0.0));
                tabName.SetValue(Label.FontSizeProperty, 20.0);
                tabName.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
                tabName.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
                tabName.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
                tabName.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                // A fixed 230 width with tail truncation makes long text end in an ellipsis
                // instead of pushing the icon sideways.
                tabName.SetValue(VisualElement.WidthRequestProperty, 230.0);
                tabName.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
                tabName.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
                tabName.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
                // With SettingsCellId "Wifi", the AutomationId becomes "TA-Wifi-Text". The icon
                // and switch follow the same pattern with "RightIcon" and "Switch".
                tabName.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
                innerStack.Children.Add(tabName);

                var tintImage = new TintImage();
                // The shared style is applied only when an application exists and defines the key.
                // Otherwise the icon keeps its defaults. Values set locally below take precedence
                // over the style's setters.
                if (Application.Current != null && Application.Current.Resources.TryGetValue("TintImageStyle", out var tintImageStyle))
                {
                    tintImage.SetValue(VisualElement.StyleProperty, tintImageStyle);
                }
                tintImage.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
                tintImage.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                tintImage.SetValue(VisualElement.HeightRequestProperty, 30.0);
                tintImage.SetValue(Image.AspectProperty, Aspect.AspectFit);
                tintImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellSwitchImage"));
                tintImage.SetValue(View.MarginProperty, new Thickness(8.0, 0.0, 12.0, 0.0));
                tintImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
                tintImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));

                var tapGestureRecognizer = new TapGestureRecognizer();
                // A single tap on the icon runs the item's ImageTapped command.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SettingsItemData.ImageTapped"));
                tapGestureRecognizer.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                tintImage.GestureRecognizers.Add(tapGestureRecognizer);
                innerStack.Children.Add(tintImage);

                // Nesting the label and icon in their own stack keeps the icon right after the
                // text.
                outerStack.Children.Add(innerStack);

                var settingSwitch = new Switch();
                // EndAndExpand lets the switch take the remaining width and sit at the right edge.
                settingSwitch.SetValue(View.HorizontalOptionsProperty, LayoutOptions.EndAndExpand);
                settingSwitch.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                settingSwitch.SetValue(View.MarginProperty, new Thickness(0.0, 0.0, 12.0, 0.0));
                settingSwitch.SetBinding(VisualElement.IsEnabledProperty, new Binding("SettingsItemData.IsEnabled"));
                settingSwitch.SetBinding(Switch.OnColorProperty, new Binding("SettingsItemData.BlueToothSwitchOnColor"));
                settingSwitch.SetValue(Switch.ThumbColorProperty, Colors.White);
                // IsToggled binds two-way by default, so flipping the switch writes back to
                // SettingsCellSwitch.
                settingSwitch.SetBinding(Switch.IsToggledProperty, new Binding("SettingsItemData.SettingsCellSwitch"));
                settingSwitch.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Switch"));
                settingSwitch.SetBinding(SemanticProperties.DescriptionProperty, new Binding("SettingsItemData.AccessibilityText"));
                outerStack.Children.Add(settingSwitch);

                result.View = outerStack;
                return result;
            }
        }
    }
}
