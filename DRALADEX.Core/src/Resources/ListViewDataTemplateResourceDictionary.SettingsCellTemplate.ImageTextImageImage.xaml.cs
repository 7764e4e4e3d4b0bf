/*
 * Builds one settings row for a list view in code: a ViewCell holding a horizontal StackLayout of
 * two alternative left icons, a text label, a tappable info icon and a right icon.
 * LoadDataTemplate creates every control, binds each to a path under SettingsItemData on the
 * cell's binding context, and adds them to the layout in display order. FindStaticResource
 * supplies the static resources it needs by searching parentValues and then the application's
 * resources, so building a cell fails if a key cannot be found.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources
{
    public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
    {
        private sealed partial class SettingsCellTemplate
        {
            /// <summary>
            /// Returns a new ViewCell each time it is called, with no controls shared between rows;
            /// all values are bound to the row's binding context, so the cell is not tied to any
            /// single item.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var leftTintImage = new TintImage();
                var leftCachedImage = new TintedCachedImage();
                var textLabel = new Label();
                var infoImage = new TintedCachedImage();
                var infoTapGesture = new TapGestureRecognizer();
                var rightTintImage = new TintImage();
                var rowLayout = new StackLayout();
                var viewCell = new ViewCell();

                // The cell and its layout are kept out of the accessibility tree, and so are all
                // the images; the text label is not, which leaves it as the element that carries
                // the Description and Hint.
                viewCell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);

                rowLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
                rowLayout.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                rowLayout.SetValue(VisualElement.HeightRequestProperty, 70.0);
                // A dynamic resource rather than a fixed colour, so the background follows later
                // changes to the HomeScreenBackgroundColor entry.
                rowLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

                leftTintImage.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                // Both left images bind the same IsUsingTintImage flag; the second one reads it
                // through the BooleanToInverseConverter, so which image is visible follows that
                // converter's output for the flag.
                leftTintImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.IsUsingTintImage"));
                leftTintImage.SetValue(View.MarginProperty, new Thickness(10, 5, 10, 5));
                leftTintImage.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                leftTintImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                leftTintImage.SetValue(Image.AspectProperty, Aspect.AspectFit);
                leftTintImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellIcon"));
                // The string format turns the cell id into a per-control automation id; for an id
                // of Wifi this gives TA-Wifi-LeftIcon, and the other controls get the LeftImage,
                // Text, InfoIcon and RightIcon suffixes.
                leftTintImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftIcon"));
                rowLayout.Children.Add(leftTintImage);

                leftCachedImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellIcon"));
                leftCachedImage.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                // Looked up while the template is being built, so a missing
                // BooleanToInverseConverter key makes LoadDataTemplate throw KeyNotFoundException.
                var inverseConverter = (IValueConverter)FindStaticResource("BooleanToInverseConverter");
                leftCachedImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.IsUsingTintImage", converter: inverseConverter));
                leftCachedImage.SetDynamicResource(TintedCachedImage.TintColorProperty, "PrimaryContentColor");
                leftCachedImage.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                leftCachedImage.SetValue(View.MarginProperty, new Thickness(10, 5, 10, 5));
                leftCachedImage.SetValue(VisualElement.HeightRequestProperty, 30.0);
                leftCachedImage.SetValue(VisualElement.WidthRequestProperty, 30.0);
                leftCachedImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                leftCachedImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftImage"));
                rowLayout.Children.Add(leftCachedImage);

                // FillAndExpand lets the label take the width left over by the fixed-size images,
                // which pushes the info and right icons to the end of the row; long text is cut
                // off at the tail.
                textLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
                textLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
                textLabel.SetValue(Label.FontSizeProperty, 20.0);
                textLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
                textLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
                textLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
                textLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
                // The description is bound to the same text that is displayed, so screen readers
                // announce the visible label.
                textLabel.SetBinding(SemanticProperties.DescriptionProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
                var buttonHint = new TranslateExtension { Text = "Accessibility_Button" };
                // The hint is obtained once, when the template is built, by calling the
                // TranslateExtension with a null service provider, and is stored with SetValue
                // rather than bound.
                textLabel.SetValue(SemanticProperties.HintProperty, ((IMarkupExtension)buttonHint).ProvideValue(null));
                textLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
                rowLayout.Children.Add(textLabel);

                infoImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.InfoImage"));
                infoImage.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
                infoImage.SetDynamicResource(TintedCachedImage.TintColorProperty, "PrimaryContentColor");
                infoImage.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
                infoImage.SetValue(View.MarginProperty, new Thickness(10, 5, 10, 5));
                infoImage.SetValue(VisualElement.HeightRequestProperty, 30.0);
                infoImage.SetValue(VisualElement.WidthRequestProperty, 30.0);
                infoImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                infoImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-InfoIcon"));
                // The tap command is bound only on the info image, so taps on the rest of the row
                // are not routed through this recognizer.
                infoTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SettingsItemData.InfoImageTapped"));
                infoImage.GestureRecognizers.Add(infoTapGesture);
                rowLayout.Children.Add(infoImage);

                rightTintImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                // Like the converter lookup, a missing TintImageStyle key throws while the cell is
                // being built.
                rightTintImage.SetValue(VisualElement.StyleProperty, FindStaticResource("TintImageStyle"));
                rightTintImage.SetValue(Image.AspectProperty, Aspect.AspectFit);
                rightTintImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellRightImage"));
                rightTintImage.SetValue(View.MarginProperty, new Thickness(8, 12, 12, 12));
                rightTintImage.SetValue(VisualElement.HeightRequestProperty, 20.0);
                rightTintImage.SetValue(VisualElement.WidthRequestProperty, 20.0);
                rightTintImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
                rowLayout.Children.Add(rightTintImage);

                // The cell content is assigned after every child has been added. The order of the
                // Add calls sets the left-to-right order of the row.
                viewCell.View = rowLayout;
                return viewCell;
            }

            /// <summary>
            /// The first match wins: each entry in parentValues is checked in sequence, first as a
            /// ResourceDictionary and then, if it is a VisualElement, through its Resources.
            /// Application resources are tried only after all of those.
            /// </summary>
            private object FindStaticResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
                    {
                        return dictionaryValue;
                    }
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out var elementValue))
                    {
                        return elementValue;
                    }
                }
                // Application.Current may be null, for example when no application instance
                // exists. In that case this step is skipped and the method goes straight to the
                // exception.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                {
                    return appValue;
                }
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
