/*
 * Builds, in code, the list cell for one settings row: a 70-unit-high horizontal row with two
 * alternative left images, a text label and a right icon. Every binding path starts at
 * SettingsItemData on the cell's binding context, and the IsUsingTintImage flag decides which left
 * image shows. Each AutomationId is built from SettingsCellId, so all four children share one id
 * with different suffixes. FindResource supplies the style and converter from application-level
 * resources.
 */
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
			internal object LoadDataTemplate()
			{
				var cell = new ViewCell();
				// The cell and its images are kept out of the accessibility tree, so the label's
				// description and hint describe the row.
				cell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
				cell.SetBinding(Cell.IsEnabledProperty, "IsEnabled");

				var layout = new StackLayout();
				layout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
				layout.SetValue(VisualElement.HeightRequestProperty, 70d);
				layout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

				var leftIcon = new TintImage();
				leftIcon.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
				leftIcon.SetBinding(VisualElement.IsVisibleProperty, "SettingsItemData.IsUsingTintImage");
				leftIcon.SetValue(View.MarginProperty, new Thickness(10d, 5d, 10d, 5d));
				leftIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
				leftIcon.SetValue(Image.AspectProperty, Aspect.AspectFit);
				leftIcon.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellIcon");
				leftIcon.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
				// With SettingsCellId "Wifi", this gives "TA-Wifi-LeftIcon".
				leftIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftIcon"));
				layout.Children.Add(leftIcon);

				var leftImage = new TintedCachedImage();
				leftImage.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellIcon");
				leftImage.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Start);
				// If FindResource returns null or a non-converter, the cast yields null, and the
				// binding passes IsUsingTintImage to IsVisible unchanged.
				leftImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.IsUsingTintImage", converter: FindResource("BooleanToInverseConverter") as IValueConverter));
				leftImage.SetDynamicResource(TintedCachedImage.TintColorProperty, "PrimaryContentColor");
				leftImage.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
				leftImage.SetValue(View.MarginProperty, new Thickness(10d, 5d, 10d, 5d));
				// With the 10-unit side margins, this image takes 50 units of row width.
				leftImage.SetValue(VisualElement.HeightRequestProperty, 30d);
				leftImage.SetValue(VisualElement.WidthRequestProperty, 30d);
				leftImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
				leftImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftImage"));
				layout.Children.Add(leftImage);

				var label = new Label();
				// FillAndExpand lets the label take the width the images leave free, which pushes
				// the right icon to the row's end.
				label.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
				label.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
				label.SetValue(Label.FontSizeProperty, 20d);
				label.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
				label.SetBinding(SemanticProperties.DescriptionProperty, "SettingsItemData.SettingsCellLeftText");
				var hint = new TranslateExtension { Text = "Accessibility_Button" };
				// The hint is resolved once, when the cell is built, and stored as a fixed value,
				// not as a binding.
				label.SetValue(SemanticProperties.HintProperty, ((IMarkupExtension)hint).ProvideValue(null));
				label.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
				label.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
				label.SetBinding(Label.TextProperty, "SettingsItemData.SettingsCellLeftText");
				label.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
				layout.Children.Add(label);

				var rightIcon = new TintImage();
				// If TintImageStyle is not found, FindResource returns null and the icon gets no
				// style.
				rightIcon.SetValue(VisualElement.StyleProperty, FindResource("TintImageStyle"));
				rightIcon.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
				rightIcon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
				rightIcon.SetValue(Image.AspectProperty, Aspect.AspectFit);
				rightIcon.SetValue(VisualElement.HeightRequestProperty, 20d);
				rightIcon.SetValue(VisualElement.WidthRequestProperty, 20d);
				rightIcon.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellRightImage");
				// The 12-unit top and bottom margins around the 20-unit icon make it 44 units tall
				// inside the 70-unit row.
				rightIcon.SetValue(View.MarginProperty, new Thickness(8d, 12d, 16d, 12d));
				rightIcon.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
				rightIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
				layout.Children.Add(rightIcon);

				cell.View = layout;
				return cell;
			}

			private static object FindResource(string key)
			{
				object value = null;
				// Only the current application's resources are searched. If there is no current
				// application, or the key is missing, value stays null.
				Application.Current?.Resources.TryGetValue(key, out value);
				return value;
			}
		}
	}
}
