/*
 * Builds in code a settings-style list row: a 70-unit-high horizontal strip holding a text label,
 * a small coloured badge dot and a right-hand tinted image. Every visible value is bound to
 * properties under SettingsItemData on the row's binding context, while the row's enabled state
 * and the label's colour follow that context's IsEnabled. Colours come from app-level dynamic
 * resources, so they follow runtime resource changes.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace DRALADEX.Core.Resources
{
    public partial class ListViewDataTemplateResourceDictionary : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class acj
        {
            /// <summary>
            /// Creates a new cell and a new set of child views on every call, so no view is shared
            /// between rows; the finished ViewCell is returned typed as object.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                AutomationProperties.SetIsInAccessibleTree(cell, false);
                // Binds the cell's enabled state to the same IsEnabled path that the label's two
                // colour triggers below watch.
                cell.SetBinding(Cell.IsEnabledProperty, new Binding("IsEnabled"));

                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 70d
                };
                layout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

                var label = new Label
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(15d, 0d, 0d, 0d)
                };
                label.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
                label.FontSize = 20d;
                label.VerticalOptions = LayoutOptions.CenterAndExpand;
                label.HorizontalTextAlignment = TextAlignment.Start;
                label.LineBreakMode = LineBreakMode.TailTruncation;
                label.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
                // With a SettingsCellId of "Wifi", the label's AutomationId becomes "TA-Wifi-Text"
                // and the image's becomes "TA-Wifi-RightIcon".
                label.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));

                // While IsEnabled is true the label uses PrimaryContentColor, and while it is
                // false it uses ControlEventsColor; for any other value neither trigger matches
                // and the colour set above stays.
                var enabledTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsEnabled"),
                    Value = true
                };
                enabledTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = new DynamicResource("PrimaryContentColor")
                });
                label.Triggers.Add(enabledTrigger);

                var disabledTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsEnabled"),
                    Value = false
                };
                disabledTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = new DynamicResource("ControlEventsColor")
                });
                label.Triggers.Add(disabledTrigger);

                layout.Children.Add(label);

                var badge = new BoxView();
                badge.SetBinding(BoxView.ColorProperty, new Binding("SettingsItemData.BadgeColor"));
                badge.WidthRequest = 12d;
                badge.HeightRequest = 12d;
                badge.CornerRadius = new CornerRadius(10d);
                badge.HorizontalOptions = LayoutOptions.Center;
                // The badge is shown only when ShouldShowBadge is true, and its fill comes from
                // BadgeColor.
                badge.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.ShouldShowBadge"));
                badge.VerticalOptions = LayoutOptions.Center;
                layout.Children.Add(badge);

                var image = new global::DRALADEX.Navigation.Controls.TintImage();
                // The style applies only when an application exists and has a TintImageStyle key;
                // a value that is not a Style leaves the style null.
                if (Application.Current != null && Application.Current.Resources.TryGetValue("TintImageStyle", out var tintImageStyle))
                {
                    image.Style = tintImageStyle as Style;
                }
                // These values are set directly on the image, so they take precedence over any
                // matching setters in the style.
                image.HorizontalOptions = LayoutOptions.End;
                image.VerticalOptions = LayoutOptions.Center;
                image.HeightRequest = 25d;
                image.Aspect = Aspect.AspectFit;
                image.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellRightImage"));
                image.Margin = new Thickness(8d, 12d, 12d, 12d);
                AutomationProperties.SetIsInAccessibleTree(image, false);
                image.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
                layout.Children.Add(image);

                cell.View = layout;
                return cell;
            }
        }
    }
}
