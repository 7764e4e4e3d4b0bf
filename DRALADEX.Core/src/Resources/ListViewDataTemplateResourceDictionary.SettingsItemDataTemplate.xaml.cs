/*
 * Builds a settings list row in code as a ViewCell: a horizontal 70-unit-high row with two
 * alternative left images, a text label, a small badge and a right-side icon. Almost every value
 * is bound to the row's SettingsItemData, while IsEnabled drives both the cell's enablement and
 * the label colour. Static resources are found by FindResource, which searches the dictionary
 * given to the nested builder first, then the application resources, and throws if neither has the
 * key. The outer dictionary's constructor only runs InitializeComponent.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
    public ListViewDataTemplateResourceDictionary()
	{
        InitializeComponent();
    }

    /// <summary>
    /// Builds the settings row template. Any FindResource call made while building throws if its
    /// key cannot be found, so a missing resource fails the template load.
    /// </summary>
    private sealed class SettingsItemDataTemplate
    {
        /// <summary>
        /// May be null. FindResource then goes straight to the application resources.
        /// </summary>
        private readonly ResourceDictionary _resources;

        public SettingsItemDataTemplate(ResourceDictionary resources)
        {
            _resources = resources;
        }

        /// <summary>
        /// Returns a new ViewCell on each call. Bindings have no source here; they resolve against
        /// the item's BindingContext, with SettingsItemData as the nested object.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var cell = new ViewCell();
            // The cell and its images are kept out of the accessibility tree. Only the label
            // carries a semantic description and hint.
            cell.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
            // The label's two data triggers bind the same IsEnabled path, so a disabled row is
            // both inert and recoloured.
            cell.SetBinding(Cell.IsEnabledProperty, new Binding("IsEnabled"));

            var stack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 70d
            };
            stack.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");

            var leftIcon = new TintImage
            {
                HorizontalOptions = LayoutOptions.Start
            };
            leftIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.IsUsingTintImage"));
            leftIcon.Margin = new Thickness(10d, 5d, 10d, 5d);
            leftIcon.VerticalOptions = LayoutOptions.Center;
            leftIcon.Aspect = Aspect.AspectFit;
            leftIcon.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellIcon"));
            leftIcon.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
            // AutomationIds come from the cell id through a format string. For example,
            // SettingsCellId "Alerts" gives "TA-Alerts-LeftIcon", and the other parts get the
            // suffixes LeftImage, Text and RightIcon.
            leftIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftIcon"));
            stack.Children.Add(leftIcon);

            var leftImage = new TintedCachedImage();
            leftImage.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellIcon"));
            leftImage.HorizontalOptions = LayoutOptions.Start;
            // Uses the same IsUsingTintImage flag as leftIcon, but through the
            // BooleanToInverseConverter resource, which is meant to make the two left images
            // alternatives. Both bind SettingsCellIcon as their source.
            leftImage.SetBinding(VisualElement.IsVisibleProperty, new Binding(
                "SettingsItemData.IsUsingTintImage",
                converter: (IValueConverter)FindResource("BooleanToInverseConverter")));
            leftImage.SetDynamicResource(TintedCachedImage.TintColorProperty, "PrimaryContentColor");
            leftImage.VerticalOptions = LayoutOptions.Center;
            leftImage.Margin = new Thickness(10d, 5d, 10d, 5d);
            leftImage.HeightRequest = 30d;
            leftImage.WidthRequest = 30d;
            leftImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
            leftImage.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-LeftImage"));
            stack.Children.Add(leftImage);

            var label = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            label.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
            label.FontSize = 20d;
            label.VerticalOptions = LayoutOptions.CenterAndExpand;
            label.HorizontalTextAlignment = TextAlignment.Start;
            label.LineBreakMode = LineBreakMode.TailTruncation;
            label.SetBinding(SemanticProperties.DescriptionProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
            // The hint is resolved once, when the template is built, and set as a plain value
            // rather than bound.
            label.SetValue(SemanticProperties.HintProperty, new TranslateExtension { Text = "Accessibility_Button" }.ProvideValue(null));
            label.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
            label.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));

            // This trigger and the next one override the label's dynamic TextColor.
            // PrimaryContentColor is used while the row is enabled and ControlEventsColor while it
            // is disabled; both are kept dynamic so theme changes still apply.
            var enabledTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsEnabled"),
                Value = "True"
            };
            enabledTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = new DynamicResource("PrimaryContentColor")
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
                Value = new DynamicResource("ControlEventsColor")
            });
            label.Triggers.Add(disabledTrigger);
            stack.Children.Add(label);

            var badge = new BoxView();
            badge.SetBinding(BoxView.ColorProperty, new Binding("SettingsItemData.BadgeColor"));
            badge.WidthRequest = 12d;
            badge.HeightRequest = 12d;
            // The corner radius of 10 is larger than half of the 12-unit size, so the badge draws
            // as a round dot. Its colour and visibility come from BadgeColor and ShouldShowBadge.
            badge.CornerRadius = new CornerRadius(10d);
            badge.HorizontalOptions = LayoutOptions.Center;
            badge.SetBinding(VisualElement.IsVisibleProperty, new Binding("SettingsItemData.ShouldShowBadge"));
            badge.VerticalOptions = LayoutOptions.Center;
            stack.Children.Add(badge);

            var rightIcon = new TintImage();
            // The style is resolved through FindResource at build time. A missing TintImageStyle
            // key therefore throws here.
            rightIcon.SetValue(VisualElement.StyleProperty, FindResource("TintImageStyle"));
            rightIcon.HorizontalOptions = LayoutOptions.End;
            rightIcon.VerticalOptions = LayoutOptions.Center;
            rightIcon.Aspect = Aspect.AspectFit;
            rightIcon.HeightRequest = 20d;
            rightIcon.WidthRequest = 20d;
            rightIcon.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
            rightIcon.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellRightImage"));
            // The asymmetric margin (8 left, 16 right, 12 top and bottom) centres the 20x20 icon
            // vertically within the 70-unit row while leaving room at the trailing edge.
            rightIcon.Margin = new Thickness(8d, 12d, 16d, 12d);
            rightIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
            stack.Children.Add(rightIcon);

            cell.View = stack;
            return cell;
        }

        /// <summary>
        /// Lookup order is local dictionary first, then Application.Current.Resources. The first
        /// match wins, so a key in the local dictionary shadows the same application key.
        /// </summary>
        private object FindResource(string key)
        {
            if (_resources != null && _resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            // Reached when the key is found in neither place, including when both dictionaries are
            // unavailable.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
