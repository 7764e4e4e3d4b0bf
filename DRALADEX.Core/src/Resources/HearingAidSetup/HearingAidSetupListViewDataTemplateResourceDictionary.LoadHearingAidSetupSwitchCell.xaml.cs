/*
 * Builds one row template for the hearing aid setup list in code: a ViewCell that holds a
 * fixed-height horizontal row with a label and a tappable tinted image on the left and a custom
 * switch on the right. Every changing value comes from bindings under "HearingAidSetupItemData" on
 * the cell's binding context, so the item supplies the text, colors, image, toggle state, tap
 * command and accessibility text. Each call returns a new, separate element tree.
 */
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.Converters;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Navigation.Controls;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
namespace DRALADEX.Core.Resources.HearingAidSetup
{
    public partial class HearingAidSetupListViewDataTemplateResourceDictionary : ResourceDictionary
    {
        internal object LoadHearingAidSetupSwitchCell()
        {
            var cell = new ViewCell();
            // Each cell gets its own name scope, so the "TabName" registered below stays within
            // this row.
            var nameScope = new NameScope();
            NameScope.SetNameScope(cell, nameScope);
            // Disabling the item disables the whole cell; the switch below binds the same path
            // itself.
            cell.SetBinding(Cell.IsEnabledProperty, "HearingAidSetupItemData.IsEnabled");

            var rowLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 70d,
                Spacing = 10d
            };
            // A dynamic resource lets the row background follow changes to the theme resource at
            // runtime.
            rowLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryAppBackgroundColor");

            var textLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            var tabName = new Label
            {
                StyleId = "TabName",
                Margin = new Thickness(15d, 0d, 0d, 0d),
                FontSize = 20d,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                AutomationId = "TA_ListViewDataTemplateResourceDictionary_Label"
            };
            ((INameScope)nameScope).RegisterName("TabName", tabName);
            tabName.SetBinding(Label.TextColorProperty, "HearingAidSetupItemData.GreyedTextColor");
            tabName.SetBinding(Label.TextProperty, "HearingAidSetupItemData.HearingAidSetupCellLeftText");
            textLayout.Children.Add(tabName);

            var switchImage = new TintImage();
            // The style is looked up in this dictionary first, then in application resources; if
            // neither holds it, the value stays null.
            if (!TryGetValue("TintImageStyle", out var tintImageStyle))
            {
                Application.Current?.Resources.TryGetValue("TintImageStyle", out tintImageStyle);
            }
            // The "as" cast gives null for a missing or non-Style resource, which leaves the image
            // on its default style.
            switchImage.Style = tintImageStyle as Style;
            switchImage.HorizontalOptions = LayoutOptions.Center;
            switchImage.VerticalOptions = LayoutOptions.Center;
            switchImage.Aspect = Aspect.AspectFit;
            switchImage.SetBinding(Image.SourceProperty, "HearingAidSetupItemData.HearingAidSetupCellSwitchImage");
            switchImage.Margin = new Thickness(8d, 0d, 12d, 0d);

            var imageTap = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1
            };
            // A single tap on the image runs the item's ImageTapped command.
            imageTap.SetBinding(TapGestureRecognizer.CommandProperty, "HearingAidSetupItemData.ImageTapped");
            switchImage.GestureRecognizers.Add(imageTap);
            textLayout.Children.Add(switchImage);
            rowLayout.Children.Add(textLayout);

            // EndAndExpand pushes the switch to the right edge of the row.
            var setupSwitch = new CustomSwitch
            {
                AutomationId = "TA-switch",
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0d, 0d, 12d, 0d)
            };
            setupSwitch.SetBinding(VisualElement.IsEnabledProperty, "HearingAidSetupItemData.IsEnabled");
            // Switch.IsToggled binds two-way by default, so toggling writes back to
            // HearingAidSetupCellSwitch.
            setupSwitch.SetBinding(Switch.IsToggledProperty, "HearingAidSetupItemData.HearingAidSetupCellSwitch");
            setupSwitch.SetDynamicResource(CustomSwitch.SwitchOffColorProperty, "BlueToothSwitchOffColor");
            setupSwitch.SetDynamicResource(CustomSwitch.SwitchOnColorProperty, "BlueToothSwitchOnColor");
            setupSwitch.SetBinding(SemanticProperties.DescriptionProperty, "HearingAidSetupItemData.AccessibilityText");
            rowLayout.Children.Add(setupSwitch);

            cell.View = rowLayout;
            return cell;
        }
    }
}
