/*
 * Builds in code the list cell for the accessibility settings entry: a ViewCell whose three-column
 * grid holds a wrapping left label, a truncated right label and a non-accessible icon, all bound
 * to the item's SettingsItemData. The cell's IsEnabled binding also drives data triggers that
 * recolor the left text and blank the right text. Automation ids come from SettingsCellId, and the
 * icon style is found through FindStaticResource, which checks this dictionary before the
 * application's resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
	public ListViewDataTemplateResourceDictionary()
	{
		// Loads this dictionary's XAML entries, which FindStaticResource searches first.
		InitializeComponent();
	}

	/// <summary>
	/// Each call creates a new cell and new controls, so no view instance is shared between rows.
	/// </summary>
	private object LoadAccessibilitySettingsCell()
	{
		var cell = new ViewCell();
		// The label triggers bind to the same IsEnabled path through the inherited binding
		// context.
		cell.SetBinding(Cell.IsEnabledProperty, new Binding("IsEnabled"));

		// Column 0 takes the leftover width, so long left text wraps while the right label and
		// icon keep their natural size.
		var grid = new Grid
		{
			HeightRequest = 70d,
			ColumnDefinitions =
			{
				new ColumnDefinition { Width = GridLength.Star },
				new ColumnDefinition { Width = GridLength.Auto },
				new ColumnDefinition { Width = GridLength.Auto }
			}
		};
		grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "HomeScreenBackgroundColor");
		// The hint comes from TranslateExtension with the Accessibility_Button key, and no service
		// provider is passed.
		object hint = ((IMarkupExtension)new TranslateExtension { Text = "Accessibility_Button" }).ProvideValue(null);
		grid.SetValue(SemanticProperties.HintProperty, hint);
		// The screen-reader description joins both texts with a space. For example, "Font size"
		// and "Large" give "Font size Large".
		grid.SetBinding(SemanticProperties.DescriptionProperty, new MultiBinding
		{
			StringFormat = "{0} {1}",
			Bindings =
			{
				new Binding("SettingsItemData.SettingsCellLeftText"),
				new Binding("SettingsItemData.SettingsCellRightText")
			}
		});

		var leftLabel = new Label
		{
			HorizontalOptions = LayoutOptions.FillAndExpand,
			Margin = new Thickness(15d, 0d, 0d, 0d),
			LineBreakMode = LineBreakMode.WordWrap,
			FontSize = 20d,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			HorizontalTextAlignment = TextAlignment.Start,
			Style = new Style(typeof(Label))
			{
				Triggers =
				{
					new DataTrigger(typeof(Label))
					{
						// While the item is disabled, this trigger replaces the style's
						// PrimaryContentColor with ControlEventsColor.
						Binding = new Binding("IsEnabled"),
						Value = "False",
						Setters =
						{
							new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ControlEventsColor") }
						}
					}
				},
				Setters =
				{
					new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("PrimaryContentColor") }
				}
			}
		};
		Grid.SetColumn(leftLabel, 0);
		leftLabel.SetBinding(Label.TextProperty, new Binding("SettingsItemData.SettingsCellLeftText"));
		// For example, SettingsCellId "Zoom" gives "TA-Zoom-Text".
		leftLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-Text"));
		grid.Children.Add(leftLabel);

		var rightLabel = new Label
		{
			HorizontalOptions = LayoutOptions.EndAndExpand,
			Margin = new Thickness(5d, 0d, 7d, 0d),
			FontSize = 20d,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			HorizontalTextAlignment = TextAlignment.Center,
			LineBreakMode = LineBreakMode.TailTruncation,
			Style = new Style(typeof(Label))
			{
				Triggers =
				{
					new DataTrigger(typeof(Label))
					{
						// The right text is set by a style setter, not a direct binding, because a
						// local value would outrank this trigger's empty string.
						Binding = new Binding("IsEnabled"),
						Value = "False",
						Setters =
						{
							new Setter { Property = Label.TextProperty, Value = "" }
						}
					}
				},
				Setters =
				{
					new Setter { Property = Label.TextProperty, Value = new Binding("SettingsItemData.SettingsCellRightText") },
					new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ControlEventsColor") }
				}
			}
		};
		Grid.SetColumn(rightLabel, 1);
		rightLabel.SetDynamicResource(Label.TextColorProperty, "ControlEventsColor");
		rightLabel.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-DetailText"));
		grid.Children.Add(rightLabel);

		var rightIcon = new TintImage();
		Grid.SetColumn(rightIcon, 2);
		rightIcon.Style = FindStaticResource("TintImageStyle") as Style;
		rightIcon.HorizontalOptions = LayoutOptions.End;
		rightIcon.VerticalOptions = LayoutOptions.Center;
		rightIcon.Aspect = Aspect.AspectFit;
		rightIcon.SetBinding(Image.SourceProperty, new Binding("SettingsItemData.SettingsCellRightImage"));
		// The icon stays out of the accessibility tree, so screen readers only announce the grid's
		// description and hint.
		rightIcon.SetValue(AutomationProperties.IsInAccessibleTreeProperty, (bool?)false);
		rightIcon.Margin = new Thickness(8d, 12d, 12d, 12d);
		rightIcon.SetBinding(Element.AutomationIdProperty, new Binding("SettingsItemData.SettingsCellId", stringFormat: "TA-{0}-RightIcon"));
		grid.Children.Add(rightIcon);

		cell.View = grid;
		return cell;
	}

	private object FindStaticResource(string key)
	{
		if (TryGetValue(key, out var value))
		{
			return value;
		}

		return Application.Current?.Resources[key];
	}
}
