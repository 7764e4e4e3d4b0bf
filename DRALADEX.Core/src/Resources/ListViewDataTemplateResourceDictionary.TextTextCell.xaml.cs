/*
 * Builds the visual tree for a settings row in code: a 70-unit-high horizontal row with a left
 * label and a right label, wrapped in a ViewCell. All bindings resolve against the cell's binding
 * context, reading IsEnabled directly and the texts and automation ids through its
 * SettingsItemData property.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Resources;

public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
	private sealed partial class acm
	{
		/// <summary>
		/// Returns a new cell on every call, so rows share no controls.
		/// </summary>
		internal object LoadDataTemplate()
		{
			ViewCell viewCell = new ViewCell();
			// Excludes the cell container itself from the accessibility tree.
			viewCell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
			viewCell.SetBinding(Cell.IsEnabledProperty, new Binding("IsEnabled"));

			StackLayout stackLayout = new StackLayout();
			stackLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
			// A dynamic resource, so the row follows later changes to the resource's value.
			stackLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");
			stackLayout.SetValue(VisualElement.HeightRequestProperty, 70d);
			stackLayout.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.AutomationId"));

			Label leftLabel = new Label();
			// FillAndExpand lets this label take the width the right label leaves, and tail
			// truncation cuts off long text there.
			leftLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
			leftLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
			leftLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
			leftLabel.SetValue(View.MarginProperty, new Thickness(15, 0, 0, 0));
			leftLabel.SetValue(Label.FontSizeProperty, 20.0);
			leftLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Start);
			leftLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.TailTruncation);
			leftLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
			// For a SettingsCellId of "Wifi" this yields "TA-Wifi-Text"; the right label gets
			// "TA-Wifi-DetailText".
			leftLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
			stackLayout.Children.Add(leftLabel);

			Label rightLabel = new Label();
			rightLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
			rightLabel.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
			rightLabel.SetValue(View.MarginProperty, new Thickness(0, 10.0, 12, 10.0));
			rightLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.End);
			rightLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
			rightLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellFarRightText"));
			rightLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-DetailText"));
			stackLayout.Children.Add(rightLabel);

			viewCell.View = stackLayout;
			return viewCell;
		}
	}
}
