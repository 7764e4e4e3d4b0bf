/*
 * Builds the list-view cell template in code: a horizontal row 70 high holding a vertical stack
 * with a title label and a details label, then a tinted image on the right, all bound to members
 * of the item's HearingAidSetupItemData. Static resources the template needs, a converter and an
 * image style, come from FindStaticResource. It searches parentValues in order, then the
 * application's resources, and throws when no source holds the key.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.Controls;
namespace DRALADEX.Core.Resources.HearingAidSetup;

public partial class HearingAidSetupListViewDataTemplateResourceDictionary : ResourceDictionary
{
	private sealed partial class acv
	{
		internal object LoadDataTemplate()
		{
			ViewCell cell = new ViewCell();
			// The whole cell's enabled state follows the bound item's IsEnabled property.
			cell.SetBinding(Cell.IsEnabledProperty, "IsEnabled");

			StackLayout rowLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HeightRequest = 70
			};
			// Set as a dynamic resource, so the row background follows the
			// PrimaryAppBackgroundColor entry if it is replaced while the app runs.
			rowLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryAppBackgroundColor");

			StackLayout textLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			Label titleLabel = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(15, 0, 0, 0)
			};
			// The title colour is bound to the item data rather than to a theme resource, so each
			// item can set its own colour.
			titleLabel.SetBinding(Label.TextColorProperty, "HearingAidSetupItemData.GreyedTextColor");
			titleLabel.FontSize = 20;
			titleLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
			titleLabel.HorizontalTextAlignment = TextAlignment.Start;
			titleLabel.LineBreakMode = LineBreakMode.TailTruncation;
			titleLabel.SetBinding(Label.TextProperty, "HearingAidSetupItemData.HearingAidSetupCellLeftText");
			titleLabel.AutomationId = "TA_ListViewDataTemplateResourceDictionary_Label";
			textLayout.Children.Add(titleLabel);

			Label detailsLabel = new Label
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(15, 0, 0, 0)
			};
			detailsLabel.SetDynamicResource(Label.TextColorProperty, "ControlEventsColor");
			detailsLabel.FontSize = 16;
			detailsLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
			detailsLabel.HorizontalTextAlignment = TextAlignment.Start;
			detailsLabel.LineBreakMode = LineBreakMode.TailTruncation;
			// Visibility comes from HearingAidSetupCellDetails through the
			// InvertedIsNullToBoolConverter resource, which is resolved once when the template is
			// built.
			detailsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HearingAidSetupItemData.HearingAidSetupCellDetails", converter: (IValueConverter)FindStaticResource("InvertedIsNullToBoolConverter")));
			detailsLabel.SetBinding(Label.TextProperty, "HearingAidSetupItemData.HearingAidSetupCellDetails");
			detailsLabel.AutomationId = "TA_ListViewDataTemplateResourceDictionary_Label";
			textLayout.Children.Add(detailsLabel);

			rowLayout.Children.Add(textLayout);

			TintImage rightImage = new TintImage();
			// Local values set on the following lines take precedence over the same properties in
			// this style.
			rightImage.SetValue(VisualElement.StyleProperty, FindStaticResource("TintImageStyle"));
			rightImage.HorizontalOptions = LayoutOptions.End;
			rightImage.VerticalOptions = LayoutOptions.Center;
			rightImage.Aspect = Aspect.AspectFit;
			rightImage.SetBinding(Image.SourceProperty, "HearingAidSetupItemData.HearingAidSetupCellRightImage");
			rightImage.Margin = new Thickness(8, 12, 12, 12);
			rowLayout.Children.Add(rightImage);

			cell.View = rowLayout;
			return cell;
		}

		private object FindStaticResource(string key)
		{
			// The first parent that holds the key wins. An element's Resources are searched only
			// when already created, so elements whose dictionary has never been created are
			// skipped.
			foreach (object parent in parentValues)
			{
				if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
				{
					return dictionaryValue;
				}
				if (parent is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out object providerValue))
				{
					return providerValue;
				}
			}
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
			{
				return applicationValue;
			}
			// A missing key stops template construction instead of returning null.
			throw new KeyNotFoundException("StaticResource not found for key " + key);
		}
	}
}
