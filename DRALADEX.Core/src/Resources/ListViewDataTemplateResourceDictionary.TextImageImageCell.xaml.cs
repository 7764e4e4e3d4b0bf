/*
 * Builds a settings-style list row entirely in code: a text label, a tappable left image and a
 * right image laid out side by side in a horizontal row. Each element binds to properties under
 * SettingsItemData of the row's binding context. Colors and styles are set as dynamic resources,
 * so they update if the resource dictionary changes at runtime.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources;

public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
  private sealed partial class acp
  {
    /// <summary>
    /// Each call creates a new, unshared element tree, so every row gets its own cell and bindings.
    /// </summary>
    internal object LoadDataTemplate()
    {
      Label label = new Label
      {
        HorizontalOptions = LayoutOptions.FillAndExpand,
        Margin = new Thickness(15.0, 0.0, 0.0, 0.0),
        FontSize = 20.0,
        VerticalOptions = LayoutOptions.CenterAndExpand,
        LineBreakMode = LineBreakMode.NoWrap
      };
      // A dynamic resource rather than a fixed color lets a theme swap recolor existing rows.
      label.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
      label.SetBinding(Label.TextProperty, "SettingsItemData.SettingsCellLeftText");
      // Automation ids are derived from SettingsCellId; for an id of "Wifi" this gives
      // "TA-Wifi-Text", and the two images get "TA-Wifi-LeftIcon" and "TA-Wifi-RightIcon".
      label.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));

      TintImage tintImage = new TintImage
      {
        Aspect = Aspect.AspectFit,
        Margin = new Thickness(16.0, 0.0, 45.0, 0.0)
      };
      tintImage.SetDynamicResource(VisualElement.StyleProperty, "TintImageStyle");
      tintImage.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellSwitchImage");
      tintImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftIcon"));

      TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer
      {
        NumberOfTapsRequired = 1
      };
      // Only the left image reacts to taps, running the item's ImageTapped command resolved
      // against the row's binding context.
      tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "SettingsItemData.ImageTapped");
      tintImage.GestureRecognizers.Add(tapGestureRecognizer);

      TintImage tintImage2 = new TintImage
      {
        Aspect = Aspect.AspectFit,
        Margin = new Thickness(8.0, 12.0, 12.0, 12.0)
      };
      tintImage2.SetDynamicResource(VisualElement.StyleProperty, "TintImageStyle");
      tintImage2.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellRightImage");
      tintImage2.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));

      StackLayout itemBody = new StackLayout
      {
        Orientation = StackOrientation.Horizontal,
        HeightRequest = 70.0
      };
      itemBody.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");
      // Child order sets the horizontal position; the label is added first with FillAndExpand, so
      // it takes the spare width and both images sit to its right.
      itemBody.Children.Add(label);
      itemBody.Children.Add(tintImage);
      itemBody.Children.Add(tintImage2);

      ViewCell viewCell = new ViewCell();
      viewCell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
      viewCell.View = itemBody;
      return viewCell;
    }
  }
}
