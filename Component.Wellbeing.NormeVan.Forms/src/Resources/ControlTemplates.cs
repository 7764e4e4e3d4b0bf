/*
 * Builds in code the visual tree of a social activity tile: a styled Frame holding a header row
 * with title and icon, and a four-column level grid with a progress bar, four level labels and a
 * tappable "more information" label. Each data-bearing property is a TemplateBinding into the
 * templated parent's BindingContext, so the tile shows whatever view model that parent carries.
 * The nested class keeps a resource dictionary, which it searches before the application's
 * resources when looking up the icon converter. Fixed texts come from translation keys resolved
 * once, while the tree is built.
 */
using System.Diagnostics.CodeAnalysis;

using Component.Wellbeing.NormeVan.Forms.Extensions;
using Component.Wellbeing.NormeVan.Forms.Views.SocialActivity;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

#pragma warning disable CS1591

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    [XamlFilePath("Resources/ControlTemplates.xaml")]
    public partial class ControlTemplates : global::Xamarin.Forms.ResourceDictionary
    {
        private sealed class SocialActivityTileTemplate
        {
            /// <summary>
            /// Dictionary searched first by FindResource. It may be null, and then only the
            /// application's resources are consulted.
            /// </summary>
            private readonly ResourceDictionary resources;

            public SocialActivityTileTemplate(ResourceDictionary resources)
            {
                this.resources = resources;
            }

            /// <summary>
            /// Creates a new Frame on every call, so each templated item gets its own element tree
            /// rather than a shared one.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var tile = new Frame();
                // A dynamic resource looks the style up by key and reapplies it if that resource
                // is replaced later.
                tile.SetDynamicResource(VisualElement.StyleProperty, "PrimaryActivityTileStyle");

                var layout = new Grid
                {
                    Margin = new Thickness(15, 10, 0, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                var headerGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.Start
                };
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var header = new Label
                {
                    AutomationId = "TA-ActivityTileHeader",
                    StyleId = "ActivityTileHeader"
                };
                Grid.SetColumn(header, 0);
                header.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileHeaderLabelStyle");
                // The path goes through the templated parent's BindingContext, so the header
                // follows that object's TileHeader property.
                header.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.TileHeader"));
                headerGrid.Children.Add(header);

                var icon = new Label
                {
                    FontSize = 30,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    StyleId = "ActivityTileIcon"
                };
                Grid.SetColumn(icon, 1);
                icon.SetDynamicResource(VisualElement.StyleProperty, "BaseActivityTileIconStyle");
                // The converter is resolved once, here. If the key is found nowhere, FindResource
                // returns null, the "as" cast yields null and the binding runs without a
                // converter.
                icon.SetBinding(Label.TextProperty, new TemplateBinding(
                    "BindingContext.ActivityType",
                    converter: FindResource("ActivityToIconConverter") as IValueConverter));
                headerGrid.Children.Add(icon);

                layout.Children.Add(headerGrid);

                var levelGrid = new Grid
                {
                    Margin = new Thickness(0, 40, 15, 10)
                };
                // Four equal star columns hold the four level labels. The three auto-height rows
                // hold the progress bar (row 0), the level labels (row 1) and the more-information
                // label (row 2).
                for (var column = 0; column < 4; column++)
                {
                    levelGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                }
                for (var row = 0; row < 3; row++)
                {
                    levelGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                }

                var progressBar = new ProgressBarView
                {
                    Margin = new Thickness(0, 0, 1, 10)
                };
                progressBar.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("BindingContext.ProgressBarViewModel"));
                Grid.SetColumnSpan(progressBar, 4);
                Grid.SetRow(progressBar, 0);
                levelGrid.Children.Add(progressBar);

                // Column index and target level differ by one: column 0 carries target level 1 and
                // column 3 carries target level 4.
                levelGrid.Children.Add(CreateLevelLabel(0, "WellbeingNormeVan_Social_Low_Level", 1));
                levelGrid.Children.Add(CreateLevelLabel(1, "WellbeingNormeVan_Social_Medium_Level", 2));
                levelGrid.Children.Add(CreateLevelLabel(2, "WellbeingNormeVan_Social_High_Level", 3));
                levelGrid.Children.Add(CreateLevelLabel(3, "WellbeingNormeVan_Social_VeryHigh_Level", 4));

                var moreInformation = new Label
                {
                    Text = Translate("WellbeingNormeVan_ActivityTile_MoreInformation"),
                    Margin = new Thickness(0, 10, 0, 0)
                };
                Grid.SetRow(moreInformation, 2);
                Grid.SetColumn(moreInformation, 0);
                Grid.SetColumnSpan(moreInformation, 4);
                moreInformation.SetDynamicResource(VisualElement.StyleProperty, "MoreInformationLabelStyle");

                var tapGesture = new TapGestureRecognizer();
                // Tapping the label runs the command bound from
                // BindingContext.ActivityTileInfoIconCommand. The label has no other interaction.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.ActivityTileInfoIconCommand"));
                moreInformation.GestureRecognizers.Add(tapGesture);
                levelGrid.Children.Add(moreInformation);

                layout.Children.Add(levelGrid);

                // Gives the tile its own name scope, so lookups by name from inside this tile
                // resolve to its own header and icon instead of another tile's.
                var nameScope = new NameScope();
                NameScope.SetNameScope(tile, nameScope);
                ((INameScope)nameScope).RegisterName("ActivityTileHeader", header);
                ((INameScope)nameScope).RegisterName("ActivityTileIcon", icon);

                tile.Content = layout;
                return tile;
            }

            /// <summary>
            /// Places the label in row 1 at the given column. CurrentLevel follows the bound Level,
            /// while TargetLevel stays fixed for that column.
            /// </summary>
            private static LevelLabelView CreateLevelLabel(int column, string textKey, int targetLevel)
            {
                var levelLabel = new LevelLabelView
                {
                    Label = Translate(textKey)
                };
                Grid.SetColumn(levelLabel, column);
                Grid.SetRow(levelLabel, 1);
                levelLabel.SetBinding(LevelLabelView.CurrentLevelProperty, new TemplateBinding("BindingContext.Level"));
                levelLabel.TargetLevel = targetLevel;
                return levelLabel;
            }

            private static string Translate(string key)
            {
                // Calls the markup extension directly with a null service provider and casts its
                // result to string. The text is assigned as a plain value, so it is not refreshed
                // afterwards.
                return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
            }

            private object FindResource(string key)
            {
                object value;
                // Lookup order is this template's dictionary first, then
                // Application.Current.Resources. The result is null when neither has the key or no
                // current application exists.
                if (resources != null && resources.TryGetValue(key, out value))
                {
                    return value;
                }

                var application = Application.Current;
                if (application != null && application.Resources != null && application.Resources.TryGetValue(key, out value))
                {
                    return value;
                }

                return null;
            }
        }
    }
}
