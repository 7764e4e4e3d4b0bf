/*
 * Builds in code the list cell for one settings row: a left picture, a text label and a right-hand
 * tinted image in a horizontal row, each bound to the row item's IsEnabled flag or its
 * SettingsItemData properties. The left picture is two overlapping choices, a tinted image and a
 * font glyph image, switched by the IsUsingTintImage flag. Converters and styles come from
 * FindResource, which looks in this dictionary before the application's resources, and every child
 * gets an automation id built from SettingsCellId.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources;

public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
    private ViewCell CreateSettingsItemCell()
    {
        var cell = new ViewCell();
        AutomationProperties.SetIsInAccessibleTree(cell, false);
        // The row item's IsEnabled drives both the cell and, through the triggers below, the label
        // colour.
        cell.SetBinding(Cell.IsEnabledProperty, new Binding("IsEnabled"));

        var layout = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HeightRequest = 70d
        };
        layout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

        var leftIcon = new TintImage
        {
            HorizontalOptions = LayoutOptions.Start
        };
        leftIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.IsUsingTintImage"));
        leftIcon.Margin = new Thickness(10d, 5d, 10d, 5d);
        leftIcon.VerticalOptions = LayoutOptions.Center;
        leftIcon.Aspect = Aspect.AspectFit;
        leftIcon.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellIcon"));
        AutomationProperties.SetIsInAccessibleTree(leftIcon, false);
        // With SettingsCellId "Wifi" the format yields "TA-Wifi-LeftIcon"; the sibling views use
        // the same pattern with their own suffix.
        leftIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftIcon"));
        layout.Children.Add(leftIcon);

        var leftImage = new Image
        {
            HorizontalOptions = LayoutOptions.Start,
            Margin = new Thickness(10d, 5d, 10d, 5d)
        };
        // Bound to the same flag as the tinted icon but through the converter found under
        // BooleanToInverseConverter; if no dictionary holds that key the binding gets a null
        // converter, while a value of another type would throw on the cast.
        leftImage.SetBinding(VisualElement.IsVisibleProperty, new Binding(
            "SettingsItemData.IsUsingTintImage",
            converter: (IValueConverter)FindResource("BooleanToInverseConverter")));
        leftImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftImage"));

        var glyphSource = new FontImageSource();
        glyphSource.SetBinding(FontImageSource.FontFamilyProperty, new Binding("SettingsItemData.FontFamily"));
        glyphSource.SetDynamicResource(FontImageSource.ColorProperty, "PrimaryContentColor");
        glyphSource.Size = 30d;
        // SettingsCellIcon feeds both this glyph text and the tinted icon's source, so its meaning
        // depends on IsUsingTintImage.
        glyphSource.SetBinding(FontImageSource.GlyphProperty, new Binding("SettingsItemData.SettingsCellIcon"));
        leftImage.Source = glyphSource;
        layout.Children.Add(leftImage);

        var label = new Label
        {
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        label.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
        label.FontSize = 20d;
        label.VerticalOptions = LayoutOptions.CenterAndExpand;
        label.HorizontalTextAlignment = TextAlignment.Start;
        label.LineBreakMode = LineBreakMode.TailTruncation;
        label.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
        label.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));

        // These two triggers override the base text colour set above: PrimaryContentColor while
        // the item is enabled, ControlEventsColor while it is not.
        var enabledTrigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding("IsEnabled"),
            Value = "True"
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
            Value = "False"
        };
        disabledTrigger.Setters.Add(new Setter
        {
            Property = Label.TextColorProperty,
            Value = new DynamicResource("ControlEventsColor")
        });
        label.Triggers.Add(disabledTrigger);
        layout.Children.Add(label);

        var rightIcon = new TintImage
        {
            Style = (Style)FindResource("TintImageStyle"),
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center,
            Aspect = Aspect.AspectFit
        };
        rightIcon.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellRightImage"));
        rightIcon.Margin = new Thickness(8d, 12d, 16d, 12d);
        AutomationProperties.SetIsInAccessibleTree(rightIcon, false);
        rightIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
        layout.Children.Add(rightIcon);

        cell.View = layout;
        return cell;
    }

    private object FindResource(string key)
    {
        // Looks first in this dictionary, then in the running application's resources; null means
        // no application or no match, which callers pass on unchecked.
        if (TryGetValue(key, out var value))
        {
            return value;
        }

        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        return null;
    }
}
