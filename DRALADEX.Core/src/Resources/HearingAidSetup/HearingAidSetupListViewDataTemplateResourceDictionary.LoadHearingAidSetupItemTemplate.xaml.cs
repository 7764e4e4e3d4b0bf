/*
 * Builds one list row in code: a horizontal 70-unit-high layout holding a label, a tappable switch
 * image and a right image, wrapped in a ViewCell. Every binding path goes through
 * HearingAidSetupItemData on the row's binding context, and FindStyle supplies the shared image
 * style.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources.HearingAidSetup
{
	public partial class HearingAidSetupListViewDataTemplateResourceDictionary : Microsoft.Maui.Controls.ResourceDictionary
	{
		private object LoadHearingAidSetupItemTemplate()
		{
			var layout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HeightRequest = 70
			};
			var cell = new ViewCell();
			// A dynamic resource, unlike a one-time lookup, keeps the background following later
			// changes to that resource key.
			layout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryAppBackgroundColor");

			var label = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(15, 0, 0, 0)
			};
			label.SetBinding(Label.TextColorProperty, new Binding("HearingAidSetupItemData.GreyedTextColor"));
			label.FontSize = 20;
			label.VerticalOptions = LayoutOptions.CenterAndExpand;
			label.LineBreakMode = LineBreakMode.TailTruncation;
			label.SetBinding(Label.TextProperty, new Binding("HearingAidSetupItemData.HearingAidSetupCellLeftText"));
			label.AutomationId = "TA_ListViewDataTemplateResourceDictionary_Label";
			layout.Children.Add(label);

			var switchImage = new TintImage();
			switchImage.Style = FindStyle("TintImageStyle");
			switchImage.Aspect = Aspect.AspectFit;
			switchImage.SetBinding(Image.SourceProperty, new Binding("HearingAidSetupItemData.HearingAidSetupCellSwitchImage"));
			switchImage.Margin = new Thickness(16, 0, 45, 0);
			var tapGesture = new TapGestureRecognizer();
			// Only the switch image carries this recognizer, so taps on the label or right image
			// don't run the item's command.
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("HearingAidSetupItemData.ImageTapped"));
			tapGesture.NumberOfTapsRequired = 1;
			switchImage.GestureRecognizers.Add(tapGesture);
			layout.Children.Add(switchImage);

			var rightImage = new TintImage();
			rightImage.Style = FindStyle("TintImageStyle");
			rightImage.Aspect = Aspect.AspectFit;
			rightImage.SetBinding(Image.SourceProperty, new Binding("HearingAidSetupItemData.HearingAidSetupCellRightImage"));
			rightImage.Margin = new Thickness(8, 12, 12, 12);
			layout.Children.Add(rightImage);

			cell.View = layout;
			return cell;
		}

		private Style? FindStyle(string key)
		{
			// This dictionary's own entry wins over the application's; with no current Application
			// the fallback yields false. A missing key or a non-Style value returns null, which
			// leaves the image unstyled.
			if (TryGetValue(key, out var value) || (Application.Current?.Resources.TryGetValue(key, out value) ?? false))
			{
				return value as Style;
			}

			return null;
		}
	}
}
