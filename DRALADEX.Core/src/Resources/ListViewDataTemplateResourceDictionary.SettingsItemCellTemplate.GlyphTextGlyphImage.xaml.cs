/*
 * Builds in code the list cell for one settings row: a horizontal strip with a left icon, a text
 * label, a tappable info glyph and a right image, each bound to a path under SettingsItemData of
 * the row's binding context. LoadDataTemplate assembles the view tree and returns the finished
 * ViewCell. FindStaticResource resolves the converter and style keys it needs, searching
 * parentValues first and the application resources last. The left icon exists in two forms: one is
 * shown by IsUsingTintImage and the other by the same flag passed through
 * BooleanToInverseConverter.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.Controls;
using System.Collections.Generic;

namespace DRALADEX.Core.Resources;

public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
    private sealed partial class SettingsItemCellTemplate
    {
        internal object LoadDataTemplate()
        {
            ViewCell viewCell = new ViewCell();
            // Every element built here is kept out of the accessibility tree, yet each child of
            // the layout still gets its own AutomationId.
            AutomationProperties.SetIsInAccessibleTree(viewCell, false);

            StackLayout layout = new StackLayout();
            layout.Orientation = StackOrientation.Horizontal;
            AutomationProperties.SetIsInAccessibleTree(layout, false);
            layout.HeightRequest = 70d;
            // A dynamic resource, unlike a one-time lookup, recolors existing rows when the
            // HomeScreenBackgroundColor entry changes.
            layout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

            TintImage leftTintImage = new TintImage();
            leftTintImage.HorizontalOptions = LayoutOptions.Start;
            leftTintImage.SetBinding(VisualElement.IsVisibleProperty, "SettingsItemData.IsUsingTintImage");
            leftTintImage.Margin = new Thickness(10d, 5d, 10d, 5d);
            leftTintImage.VerticalOptions = LayoutOptions.Center;
            AutomationProperties.SetIsInAccessibleTree(leftTintImage, false);
            leftTintImage.Aspect = Aspect.AspectFit;
            // SettingsCellIcon is used twice: here as an image source, and at the glyph binding
            // below as a font glyph string. IsUsingTintImage decides which of the two elements is
            // visible.
            leftTintImage.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellIcon");
            // The format turns a SettingsCellId of "Wifi" into "TA-Wifi-LeftIcon". Each child uses
            // a different suffix, so ids stay distinct within a row.
            leftTintImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftIcon"));
            layout.Children.Add(leftTintImage);

            Image leftImage = new Image();
            leftImage.HorizontalOptions = LayoutOptions.Start;
            leftImage.Margin = new Thickness(10d, 5d, 10d, 5d);
            AutomationProperties.SetIsInAccessibleTree(leftImage, false);
            // The lookup runs every time a cell is built. A missing key throws
            // KeyNotFoundException, and a resource of another type fails the cast.
            IValueConverter inverseConverter = (IValueConverter)FindStaticResource("BooleanToInverseConverter");
            leftImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.IsUsingTintImage", converter: inverseConverter));
            leftImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftImage"));

            FontImageSource leftGlyph = new FontImageSource();
            leftGlyph.SetBinding(FontImageSource.FontFamilyProperty, "SettingsItemData.FontFamily");
            leftGlyph.SetDynamicResource(FontImageSource.ColorProperty, "PrimaryContentColor");
            leftGlyph.Size = 30d;
            leftGlyph.SetBinding(FontImageSource.GlyphProperty, "SettingsItemData.SettingsCellIcon");
            leftImage.Source = leftGlyph;
            layout.Children.Add(leftImage);

            Label textLabel = new Label();
            // FillAndExpand gives the label the leftover width, which pushes the info and right
            // images toward the end of the row. Tail truncation keeps long text on one line inside
            // the 70-unit height.
            textLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            AutomationProperties.SetIsInAccessibleTree(textLabel, false);
            textLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
            textLabel.FontSize = 20d;
            textLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            textLabel.HorizontalTextAlignment = TextAlignment.Start;
            textLabel.LineBreakMode = LineBreakMode.TailTruncation;
            textLabel.SetBinding(Label.TextProperty, "SettingsItemData.SettingsCellLeftText");
            textLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
            layout.Children.Add(textLabel);

            Image infoImage = new Image();
            infoImage.HorizontalOptions = LayoutOptions.Start;
            infoImage.Margin = new Thickness(10d, 5d, 10d, 5d);
            AutomationProperties.SetIsInAccessibleTree(infoImage, false);
            infoImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-InfoIcon"));

            FontImageSource infoGlyph = new FontImageSource();
            infoGlyph.SetBinding(FontImageSource.FontFamilyProperty, "SettingsItemData.FontFamily");
            infoGlyph.SetDynamicResource(FontImageSource.ColorProperty, "PrimaryContentColor");
            infoGlyph.Size = 30d;
            infoGlyph.SetBinding(FontImageSource.GlyphProperty, "SettingsItemData.InfoImage");
            infoImage.Source = infoGlyph;

            TapGestureRecognizer infoTap = new TapGestureRecognizer();
            // Tapping the info glyph runs the item's InfoImageTapped command. No CommandParameter
            // is set, so the command receives null.
            infoTap.SetBinding(TapGestureRecognizer.CommandProperty, "SettingsItemData.InfoImageTapped");
            infoTap.NumberOfTapsRequired = 1;
            infoImage.GestureRecognizers.Add(infoTap);
            layout.Children.Add(infoImage);

            TintImage rightTintImage = new TintImage();
            AutomationProperties.SetIsInAccessibleTree(rightTintImage, false);
            // The style object is resolved when the cell is built, so an unknown key stops the
            // whole row from being built.
            rightTintImage.SetValue(VisualElement.StyleProperty, FindStaticResource("TintImageStyle"));
            rightTintImage.Aspect = Aspect.AspectFit;
            rightTintImage.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellRightImage");
            rightTintImage.Margin = new Thickness(8d, 12d, 12d, 12d);
            rightTintImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
            layout.Children.Add(rightTintImage);

            viewCell.View = layout;
            return viewCell;
        }

        /// <summary>
        /// Walks parentValues in order and returns the first match. A ResourceDictionary entry is
        /// checked directly, and a VisualElement is checked through its Resources, so the nearest
        /// parent that holds the key wins.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (parentValues != null)
            {
                foreach (object parent in parentValues)
                {
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                    {
                        return dictionaryValue;
                    }

                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out object elementValue))
                    {
                        return elementValue;
                    }
                }
            }

            // Application resources are the last fallback. When Application.Current is null, this
            // step is skipped and the exception follows.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
            {
                return applicationValue;
            }

            // A missing key is never returned as null, so every caller above either gets a value
            // or fails here.
            throw new KeyNotFoundException("StaticResource not found for key " + key);
        }
    }
}
