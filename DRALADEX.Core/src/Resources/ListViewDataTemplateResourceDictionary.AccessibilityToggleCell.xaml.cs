/*
 * Builds, in code, the ViewCell for one settings row: a horizontal stack with a text label on the
 * left and a tinted icon on the right, both bound to the row item's SettingsItemData. Two
 * DataTriggers on the label pass the row's right-image value through a converter resource, then
 * switch the label's color and its screen-reader hint between two translated phrases. The method
 * expects Application.Current.Resources to hold "TintImageStyle" and
 * "StringNullOrWhiteSpaceToBoolConverter".
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using DRALADEX.Navigation.Controls;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Resources;

public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
    /// <summary>
    /// Each call builds a new cell tree, so rows share no views; only the application resources
    /// they read are common.
    /// </summary>
    private object LoadDataTemplate()
    {
        StackLayout accessibilityToggleCellStackLayout = new() { Orientation = StackOrientation.Horizontal, HeightRequest = 70 };
        // A dynamic resource keeps the background in step with later changes to the
        // "HomeScreenBackgroundColor" resource, which a plain value would not.
        accessibilityToggleCellStackLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

        // FillAndExpand lets the label take the spare width, which pushes the icon to the right
        // end of the row.
        Label accessibilityToggleCellLabel = new() { HorizontalOptions = LayoutOptions.FillAndExpand, Margin = new(15, 0, 0, 0) };
        accessibilityToggleCellLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
        accessibilityToggleCellLabel.SetValue(Label.FontSizeProperty, 20d);
        accessibilityToggleCellLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
        accessibilityToggleCellLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
        // Tail truncation keeps long text on one line, ending in an ellipsis, inside the 70-high
        // row.
        accessibilityToggleCellLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
        accessibilityToggleCellLabel.SetBinding(Label.TextProperty, "SettingsItemData.SettingsCellLeftText");
        // The doubled braces in the interpolated string leave a literal {0}, so a SettingsCellId
        // of "Font" gives the automation id "TA-Font-Text".
        accessibilityToggleCellLabel.SetBinding(Element.AutomationIdProperty,
                new Binding("SettingsItemData.SettingsCellId", stringFormat: $"TA-{{0}}-Text"));

        TintImage accessibilityToggleCellRightImage = new()
        {
            Style = (Style)Application.Current.Resources["TintImageStyle"],
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 25,
            Aspect = Aspect.AspectFit
        };
        accessibilityToggleCellRightImage.SetDynamicResource(DRALADEX.Navigation.Controls.TintImage.TintColorProperty, "PrimaryAppColor");
        accessibilityToggleCellRightImage.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellRightImage");
        accessibilityToggleCellRightImage.Margin = new(8, 12, 12, 12);
        // The icon is hidden from screen readers, so they read only the label, whose hint carries
        // the row state.
        accessibilityToggleCellRightImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
        accessibilityToggleCellRightImage.SetBinding(Element.AutomationIdProperty,
                new Binding("SettingsItemData.SettingsCellId", stringFormat: $"TA-{{0}}-RightIcon"));

        ViewCell cell = new();

        cell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
        // IsEnabled binds on the row item itself, not on its SettingsItemData.
        cell.SetBinding(Cell.IsEnabledProperty, "IsEnabled");

        // This trigger applies when the converted right-image value matches "False": the label
        // turns PrimaryAppColor and gets a hint built from the two translated strings.
        DataTrigger deselected = new(typeof(Label))
        {
            Binding = new Binding
            {
                Path = "SettingsItemData.SettingsCellRightImage",
                Converter = (IValueConverter)Application.Current.Resources["StringNullOrWhiteSpaceToBoolConverter"]
            },
            Value = "False",
            Setters =
            {
                new Setter
                {
                    // "{0} {1}" joins the two translated strings with a single space.
                    Property = SemanticProperties.HintProperty,
                    Value  = new MultiBinding
                    {
                        StringFormat = "{0} {1}",
                        Bindings =
                        {
                            new Binding
                            {
                                // Path "." makes each binding return its Source unchanged, which
                                // is the value the translate extension gives for the key.
                                Path=".",
                                Source = ((IMarkupExtension)new TranslateExtension {Text= "Accessibility_Selected"}).ProvideValue(null)
                            },
                            new Binding
                            {
                                Path=".",
                                Source = ((IMarkupExtension)new TranslateExtension {Text= "Accessibility_Button"}).ProvideValue(null)
                            }
                        }
                    }
                },
                new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = new DynamicResource("PrimaryAppColor")
                }
            }
        };
        // The two trigger values differ, so at most one trigger applies at a time. If the
        // converter returns neither value, the label keeps its base color and gets no hint.
        accessibilityToggleCellLabel.Triggers.Add(deselected);

        // This is the opposite case, for "True". It restores PrimaryContentColor, the color set as
        // the label's base, and uses the "Accessibility_UnSelected" text in the hint.
        DataTrigger selected = new(typeof(Label))
        {
            Binding = new Binding
            {
                Path = "SettingsItemData.SettingsCellRightImage",
                Converter = (IValueConverter)Application.Current.Resources["StringNullOrWhiteSpaceToBoolConverter"]
            },
            Value = "True",
            Setters =
            {
                new Setter
                {
                    Property = SemanticProperties.HintProperty,
                    Value  = new MultiBinding
                    {
                        StringFormat = "{0} {1}",
                        Bindings =
                        {
                            new Binding
                            {
                                Path=".",
                                Source = ((IMarkupExtension)new TranslateExtension {Text= "Accessibility_UnSelected"}).ProvideValue(null)
                            },
                            new Binding
                            {
                                Path=".",
                                Source = ((IMarkupExtension)new TranslateExtension {Text= "Accessibility_Button"}).ProvideValue(null)
                            }
                        }
                    }
                },
                new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = new DynamicResource("PrimaryContentColor")
                }
            }
        };
        accessibilityToggleCellLabel.Triggers.Add(selected);

        // The label is added first so that it fills the left side, and the icon follows it at the
        // end.
        accessibilityToggleCellStackLayout.Children.Add(accessibilityToggleCellLabel);
        accessibilityToggleCellStackLayout.Children.Add(accessibilityToggleCellRightImage);

        cell.View = accessibilityToggleCellStackLayout;

        return cell;
    }
}
