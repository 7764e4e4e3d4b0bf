/*
 * Builds the cell for one settings row in code: a horizontal stack holding a truncating text label
 * and a tinted right-hand image, both bound to properties under SettingsItemData. Data triggers on
 * the label pick its accessibility hint from the right-image value and its text colour from
 * IsEnabled. Static helpers resolve translated strings through TranslateExtension and look
 * resources up in the application's resource dictionary.
 */
namespace DRALADEX.Core.Resources;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Navigation.Controls;

public partial class ListViewDataTemplateResourceDictionary : global::Microsoft.Maui.Controls.ResourceDictionary {
	private sealed partial class SettingsCellTemplate
	{
		internal object LoadDataTemplate()
		{
			// Each call builds a new, separate control tree, so cells never share controls.
			var viewCell = new ViewCell();
			// The cell, the stack and the image are all kept out of the accessibility tree, which
			// leaves the label, with its description and hint, as the element exposed for the row.
			viewCell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, new bool?(false));
			viewCell.SetBinding(Cell.IsEnabledProperty, "IsEnabled");

			var stackLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HeightRequest = 70
			};
			stackLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");
			stackLayout.SetValue(AutomationProperties.IsInAccessibleTreeProperty, new bool?(false));

			var label = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(15, 0, 0, 0),
				FontSize = 20,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				LineBreakMode = LineBreakMode.TailTruncation
			};
			label.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
			label.SetBinding(Label.TextProperty, "SettingsItemData.SettingsCellLeftText");
			label.SetBinding(SemanticProperties.DescriptionProperty, "SettingsItemData.AccessibilityText");
			// The cell id is wrapped into the automation id, so an id of Abc becomes TA-Abc-Text.
			label.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));

			// The converter is found by key at load time; if the key is missing, FindResource
			// returns null and the binding has no converter.
			var selectedTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("SettingsItemData.SettingsCellRightImage", converter: FindResource("StringNullOrWhiteSpaceToBoolConverter") as IValueConverter),
				Value = "False"
			};
			selectedTrigger.Setters.Add(new Setter
			{
				Property = SemanticProperties.HintProperty,
				Value = CreateHintBinding("Accessibility_Selected", "Accessibility_Button")
			});
			label.Triggers.Add(selectedTrigger);

			var unselectedTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("SettingsItemData.SettingsCellRightImage", converter: FindResource("StringNullOrWhiteSpaceToBoolConverter") as IValueConverter),
				Value = "True"
			};
			unselectedTrigger.Setters.Add(new Setter
			{
				Property = SemanticProperties.HintProperty,
				Value = CreateHintBinding("Accessibility_UnSelected", "Accessibility_Button")
			});
			label.Triggers.Add(unselectedTrigger);

			// This trigger compares the raw image value with no converter, so it only matches that
			// exact file name.
			var arrowTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("SettingsItemData.SettingsCellRightImage"),
				Value = "ic_arrow_right.png"
			};
			arrowTrigger.Setters.Add(new Setter
			{
				Property = SemanticProperties.HintProperty,
				Value = Translate("Accessibility_Button")
			});
			label.Triggers.Add(arrowTrigger);

			// Both colour setters use dynamic resources, so the colour follows resource changes
			// while the trigger is active; the colour set on the label above stays the base.
			var enabledTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("IsEnabled"),
				Value = "True"
			};
			enabledTrigger.Setters.Add(new Setter
			{
				Property = Label.TextColorProperty,
				Value = new global::Microsoft.Maui.Controls.Internals.DynamicResource("PrimaryContentColor")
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
				Value = new global::Microsoft.Maui.Controls.Internals.DynamicResource("ControlEventsColor")
			});
			label.Triggers.Add(disabledTrigger);

			stackLayout.Children.Add(label);

			var tintImage = new TintImage();
			// The style is applied before the local values below, and local values take precedence
			// over values from a style.
			tintImage.SetValue(VisualElement.StyleProperty, FindResource("TintImageStyle"));
			tintImage.HorizontalOptions = LayoutOptions.End;
			tintImage.VerticalOptions = LayoutOptions.Center;
			tintImage.HeightRequest = 25;
			tintImage.Aspect = Aspect.AspectFit;
			tintImage.SetBinding(Image.SourceProperty, "SettingsItemData.SettingsCellRightImage");
			tintImage.Margin = new Thickness(8, 12, 12, 12);
			tintImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, new bool?(false));
			// Follows the same pattern as the label, giving for example TA-Abc-RightIcon.
			tintImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));

			stackLayout.Children.Add(tintImage);
			viewCell.View = stackLayout;
			return viewCell;
		}

		/// <summary>
		/// Joins two translated strings with a space, so state text A and role text B give the hint
		/// "A B". Each binding uses path "." on a fixed source, so it yields the translated value
		/// itself.
		/// </summary>
		private static MultiBinding CreateHintBinding(string stateKey, string roleKey)
		{
			var multiBinding = new MultiBinding { StringFormat = "{0} {1}" };
			multiBinding.Bindings.Add(new Binding(".", source: Translate(stateKey)));
			multiBinding.Bindings.Add(new Binding(".", source: Translate(roleKey)));
			return multiBinding;
		}

		private static object Translate(string key)
		{
			// The extension is called directly with no service provider.
			return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
		}

		private static object FindResource(string key)
		{
			// Returns null if there is no current application, it has no resources, or the key is
			// absent.
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var value))
			{
				return value;
			}

			return null;
		}
	}
}
