/*
 * Builds in code a tile view: a styled frame holding two overlaid grids, one with a header label
 * and an icon label, the other with three rows of activity text, a tappable "more" label and a
 * background glyph. LoadDataTemplate creates every element first and registers two names on the
 * root frame. It then styles, binds and nests the elements from the inside out and returns the
 * frame. Label texts and the tap command bind through the templated parent's BindingContext.
 * FindStaticResource supplies the icon converter, searching parentValues before the application's
 * resources.
 */
using Component.Wellbeing.NormeVan.Forms.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    public partial class ControlTemplates
    {
        private sealed partial class HearingActivityTemplateLoader
        {
            /// <summary>
            /// Each call builds a fresh, unshared tree, so every tile gets its own elements and
            /// bindings.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Every element is created before any nesting, so later steps can refer to any of
                // them whatever order they are attached in.
                var rootFrame = new Frame();
                var mainGrid = new Grid();
                var contentGrid = new Grid();
                var activityTileHeader = new Label();
                var activityTileIcon = new Label();
                var detailsGrid = new Grid();
                var activityTileDaily = new Label();
                var activityTileComparedToYesterday = new StackLayout();
                var activityTileYesterdayFrame = new Frame();
                var activityTileComparedDuration = new Label();
                var activityTileComparedToYesterdayText = new Label();
                var activityTileMore = new Label();
                var activityTileInfoCommand = new TapGestureRecognizer();
                var shadow = new Label();

                // The scope is attached to this root frame, so names resolve within one tile
                // instance. Only the header and icon are registered, so only those two can be
                // found by name. StyleId is filled only when empty, which keeps any value already
                // set.
                var nameScope = new NameScope();
                NameScope.SetNameScope(rootFrame, nameScope);
                ((INameScope)nameScope).RegisterName("ActivityTileHeader", activityTileHeader);
                if (activityTileHeader.StyleId == null) activityTileHeader.StyleId = "ActivityTileHeader";
                ((INameScope)nameScope).RegisterName("ActivityTileIcon", activityTileIcon);
                if (activityTileIcon.StyleId == null) activityTileIcon.StyleId = "ActivityTileIcon";

                rootFrame.SetDynamicResource(VisualElement.StyleProperty, "PrimaryActivityTileStyle");

                mainGrid.Margin = new Thickness(15, 10, 0, 0);
                mainGrid.HorizontalOptions = LayoutOptions.FillAndExpand;

                contentGrid.VerticalOptions = LayoutOptions.Start;
                // Two Auto columns size to their content: the header sits in column 0 and the icon
                // in column 1.
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                Grid.SetColumn(activityTileHeader, 0);
                activityTileHeader.AutomationId = "TA-ActivityTileHeader";
                activityTileHeader.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileHeaderLabelStyle");
                // TemplateBinding resolves the path against the templated parent, so TileHeader is
                // read from the parent's BindingContext, not from this frame's own context.
                activityTileHeader.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.TileHeader"));
                contentGrid.Children.Add(activityTileHeader);

                Grid.SetColumn(activityTileIcon, 1);
                activityTileIcon.FontSize = 30;
                activityTileIcon.HorizontalOptions = LayoutOptions.CenterAndExpand;
                activityTileIcon.SetDynamicResource(VisualElement.StyleProperty, "BaseActivityTileIconStyle");
                // The converter is looked up once, at build time. A null result leaves the binding
                // without a converter. A resource of another type makes the cast throw
                // InvalidCastException.
                activityTileIcon.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.ActivityType", converter: (IValueConverter)FindStaticResource("ActivityToIconConverter")));
                contentGrid.Children.Add(activityTileIcon);

                // contentGrid and detailsGrid are both added to mainGrid with no row or column
                // set, so they share one cell and overlap.
                mainGrid.Children.Add(contentGrid);

                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // The 30-unit top margin moves the daily text down into the overlapping cell,
                // clear of the header row above it.
                activityTileDaily.Margin = new Thickness(0, 30, 0, 0);
                activityTileDaily.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileDailyLabelStyle");
                Grid.SetRow(activityTileDaily, 0);
                activityTileDaily.AutomationId = "TA-ActivityTileDuration";
                activityTileDaily.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.DailyActivity"));
                detailsGrid.Children.Add(activityTileDaily);

                Grid.SetRow(activityTileComparedToYesterday, 1);
                // A headless layout still positions its children but gets no native view of its
                // own.
                CompressedLayout.SetIsHeadless(activityTileComparedToYesterday, true);
                activityTileComparedToYesterday.HorizontalOptions = LayoutOptions.Start;
                activityTileComparedToYesterday.Orientation = StackOrientation.Horizontal;
                activityTileComparedToYesterday.Padding = new Thickness(0, 0, 0, 10);

                activityTileYesterdayFrame.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileYesterdayFrameStyle");

                activityTileComparedDuration.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileYesterdayLabelStyle");
                activityTileComparedDuration.AutomationId = "TA-ActivityTileComparedDuration";
                // A format of "{0}" applies string.Format to the value, so a number such as 5
                // becomes the text "5".
                activityTileComparedDuration.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.ComparedToYesterday", stringFormat: "{0}"));
                activityTileYesterdayFrame.Content = activityTileComparedDuration;
                activityTileComparedToYesterday.Children.Add(activityTileYesterdayFrame);

                activityTileComparedToYesterdayText.AutomationId = "TA-ActivityTileYesterdayLabel";
                activityTileComparedToYesterdayText.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileBaseLabelStyle");
                // The translation is evaluated once, with a null service provider, and stored as
                // plain text, so it does not follow later changes.
                activityTileComparedToYesterdayText.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "WellbeingNormeVan_ActivityTile_Compared_To_Yesterday" }).ProvideValue(null);
                activityTileComparedToYesterday.Children.Add(activityTileComparedToYesterdayText);
                detailsGrid.Children.Add(activityTileComparedToYesterday);

                Grid.SetRow(activityTileMore, 2);
                activityTileMore.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "WellbeingNormeVan_ActivityTile_MoreInformation" }).ProvideValue(null);
                activityTileMore.SetDynamicResource(VisualElement.StyleProperty, "MoreInformationLabelStyle");
                // Tapping the "more" label runs the command taken from the parent's context; with
                // no command bound, a tap does nothing.
                activityTileInfoCommand.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.ActivityTileInfoIconCommand"));
                activityTileMore.GestureRecognizers.Add(activityTileInfoCommand);
                detailsGrid.Children.Add(activityTileMore);

                // Row 0 with a span of 3 stretches the glyph across all three rows. It is added
                // last, so it draws above the earlier children. The -1 bottom margin extends it
                // one unit past the grid's bottom edge.
                Grid.SetRow(shadow, 0);
                Grid.SetRowSpan(shadow, 3);
                shadow.Margin = new Thickness(0, 0, 0, -1);
                shadow.AutomationId = "TA-ActivityTileBackground";
                shadow.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileBackground");
                shadow.Text = "\uE900";
                detailsGrid.Children.Add(shadow);

                mainGrid.Children.Add(detailsGrid);
                rootFrame.Content = mainGrid;
                return rootFrame;
            }

            /// <summary>
            /// The first dictionary holding the key wins, so parent entries shadow application
            /// entries. Returns null when no source has the key.
            /// </summary>
            private object FindStaticResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Entries that are not ResourceDictionary instances are skipped.
                        if (parent is ResourceDictionary resources && resources.TryGetValue(key, out var resource))
                            return resource;
                    }
                }

                // With no current application, the null-conditional gives null and the method
                // falls through to return null.
                var applicationResources = Application.Current?.Resources;
                if (applicationResources != null && applicationResources.TryGetValue(key, out var applicationResource))
                    return applicationResource;

                return null;
            }
        }
    }
}
