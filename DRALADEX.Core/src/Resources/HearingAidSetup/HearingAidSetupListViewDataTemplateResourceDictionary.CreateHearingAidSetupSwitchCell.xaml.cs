/*
 * Builds a list cell in code for a hearing aid setup row. The row is 70 high and holds a left
 * label with a tappable switch image, then a right label and a right image. Text, text color,
 * images and the tap command are bound to paths under HearingAidSetupItemData on the cell's
 * binding context. The row background and the right text color follow dynamic resources, so a
 * theme change re-colors cells that already exist. Both tint images get their style through
 * ApplyTintImageStyle.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Navigation.Controls;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Resources.HearingAidSetup
{
    public partial class HearingAidSetupListViewDataTemplateResourceDictionary : ResourceDictionary
    {
        private ViewCell CreateHearingAidSetupSwitchCell()
        {
            var cell = new ViewCell();

            var rowLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 70d
            };
            rowLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryAppBackgroundColor");

            var leftLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            var leftLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(15d, 0d, 0d, 0d),
                FontSize = 20d,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation,
                AutomationId = "TA_ListViewDataTemplateResourceDictionary_Label"
            };
            // These paths resolve against each cell's BindingContext, which is the list item, so
            // the item must expose HearingAidSetupItemData.
            leftLabel.SetBinding(Label.TextColorProperty, "HearingAidSetupItemData.GreyedTextColor");
            leftLabel.SetBinding(Label.TextProperty, "HearingAidSetupItemData.HearingAidSetupCellLeftText");
            leftLayout.Children.Add(leftLabel);

            var switchImage = new TintImage
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(10d, 0d, 0d, 0d)
            };
            ApplyTintImageStyle(switchImage);
            switchImage.SetBinding(Image.SourceProperty, "HearingAidSetupItemData.HearingAidSetupCellSwitchImage");
            var switchTapRecognizer = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1
            };
            // The command comes from the item data, so a tap runs that item's ImageTapped command.
            // Only the switch image receives the gesture, not the whole row.
            switchTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "HearingAidSetupItemData.ImageTapped");
            switchImage.GestureRecognizers.Add(switchTapRecognizer);
            leftLayout.Children.Add(switchImage);

            rowLayout.Children.Add(leftLayout);

            var rightLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0d, 0d, 7d, 0d),
                FontSize = 20d,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                LineBreakMode = LineBreakMode.TailTruncation,
                AutomationId = "TA_ListViewDataTemplateResourceDictionary_Label3"
            };
            rightLabel.SetDynamicResource(Label.TextColorProperty, "ControlEventsColor");
            rightLabel.SetBinding(Label.TextProperty, "HearingAidSetupItemData.HearingAidSetupCellRightText");
            rowLayout.Children.Add(rightLabel);

            var rightImage = new TintImage
            {
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(8d, 12d, 12d, 12d)
            };
            ApplyTintImageStyle(rightImage);
            rightImage.SetBinding(Image.SourceProperty, "HearingAidSetupItemData.HearingAidSetupCellRightImage");
            rowLayout.Children.Add(rightImage);

            cell.View = rowLayout;
            return cell;
        }

        private void ApplyTintImageStyle(TintImage image)
        {
            // This dictionary is searched first, then the application resources. If neither has
            // the key, the image keeps its current style. If the resource found is not a Style,
            // the cast yields null and the style is cleared.
            if (TryGetValue("TintImageStyle", out var style)
                || (Application.Current != null && Application.Current.Resources.TryGetValue("TintImageStyle", out style)))
            {
                image.Style = style as Style;
            }
        }
    }
}
