/*
 * Builds, in code, one row of a settings list: a title line and an optional detail line on the
 * left, with a tinted image on the right. Each call to LoadDataTemplate makes a new ViewCell whose
 * children bind to properties under SettingsItemData of the row's binding context.
 * FindStaticResource supplies the converter and the image style from the running application's
 * resources, and every automation id is derived from SettingsCellId.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources;

public partial class ListViewDataTemplateResourceDictionary
{
	private sealed partial class SettingsItemCellTemplate
	{
		internal object LoadDataTemplate()
		{
			var viewCell = new ViewCell();
			viewCell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
			// Binding IsEnabled on the cell lets the bound item control whether the row can be
			// selected.
			viewCell.SetBinding(Cell.IsEnabledProperty, new Binding("IsEnabled"));

			var rowLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HeightRequest = 70
			};
			// A dynamic resource re-applies the colour if the resource value is replaced at
			// runtime.
			rowLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

			var textLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			var titleLabel = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(15, 0, 0, 0),
				FontSize = 20,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				LineBreakMode = LineBreakMode.TailTruncation
			};
			titleLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
			titleLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
			// With SettingsCellId "X", the id becomes "TA-X-Text", and the other two children get
			// "TA-X-DetailText" and "TA-X-RightIcon".
			titleLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
			textLayout.Children.Add(titleLabel);

			var detailLabel = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(15, 0, 0, 0),
				FontSize = 16,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				LineBreakMode = LineBreakMode.TailTruncation
			};
			detailLabel.SetDynamicResource(Label.TextColorProperty, "ControlEventsColor");
			// The converter is looked up once, when the template is built. If the key is absent,
			// the lookup yields null and the binding has no converter.
			detailLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.SettingsCellDetails", converter: FindStaticResource("InvertedIsNullToBoolConverter") as IValueConverter));
			detailLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellDetails"));
			detailLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-DetailText"));
			textLayout.Children.Add(detailLabel);

			rowLayout.Children.Add(textLayout);

			var rightIcon = new TintImage();
			// If "TintImageStyle" is not found, null is assigned as the style.
			rightIcon.SetValue(VisualElement.StyleProperty, FindStaticResource("TintImageStyle"));
			rightIcon.HorizontalOptions = LayoutOptions.End;
			rightIcon.VerticalOptions = LayoutOptions.Center;
			rightIcon.Aspect = Aspect.AspectFit;
			rightIcon.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellRightImage"));
			rightIcon.Margin = new Thickness(8, 12, 12, 12);
			rightIcon.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
			rightIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
			rowLayout.Children.Add(rightIcon);

			viewCell.View = rowLayout;
			return viewCell;
		}

		private static object FindStaticResource(string key)
		{
			object value = null;
			// The null-conditional call leaves value null when there is no current application. A
			// missing key also leaves it null, so callers get null instead of an exception.
			Application.Current?.Resources.TryGetValue(key, out value);
			return value;
		}
	}
}
