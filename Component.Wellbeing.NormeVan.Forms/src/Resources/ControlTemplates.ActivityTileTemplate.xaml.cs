/*
 * Builds in code the visual tree of an activity tile. The tree is a styled frame holding a header
 * row, made of a title label and an icon label, above a three-row content grid. That grid holds
 * the daily value, a compared-to-yesterday badge with a caption, a tappable "more information"
 * label and a background glyph laid over all rows. Text and the tap command come from
 * TemplateBindings to properties under BindingContext, which resolve against the templated parent.
 * Styles are attached by resource key, and fixed captions come from translation keys when the tree
 * is built.
 */
using Component.Wellbeing.NormeVan.Forms.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    public partial class ControlTemplates : ResourceDictionary
    {
        private sealed class ActivityTileTemplate
        {
            /// <summary>
            /// Used only to look up the converter that turns the activity type into icon text.
            /// </summary>
            private readonly ResourceDictionary resources;

            internal ActivityTileTemplate(ResourceDictionary resources)
            {
                this.resources = resources;
            }

            /// <summary>
            /// Each call creates a new tree, so tiles built from it share no elements.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var tileFrame = new Frame();
                // Attaching the scope to the root frame lets the two names registered below be
                // found from within this tile's tree.
                var nameScope = new NameScope();
                NameScope.SetNameScope(tileFrame, nameScope);

                var headerLabel = new Label();
                var iconLabel = new Label();
                ((INameScope)nameScope).RegisterName("ActivityTileHeader", headerLabel);
                // Gives the label its registered name as StyleId, but only when no StyleId is
                // already set.
                if (headerLabel.StyleId == null)
                    headerLabel.StyleId = "ActivityTileHeader";
                ((INameScope)nameScope).RegisterName("ActivityTileIcon", iconLabel);
                if (iconLabel.StyleId == null)
                    iconLabel.StyleId = "ActivityTileIcon";

                // A dynamic resource stays tied to the key, so replacing that resource later
                // restyles tiles that are already built.
                tileFrame.SetDynamicResource(VisualElement.StyleProperty, "PrimaryVariantActivityTileStyle");

                var outerGrid = new Grid
                {
                    Margin = new Thickness(15, 10, 0, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                var headerGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.Start
                };
                // Two Auto columns, each sized to its content: the header text in column 0 and the
                // icon in column 1.
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                Grid.SetColumn(headerLabel, 0);
                headerLabel.AutomationId = "TA-ActivityTileHeader";
                headerLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileHeaderLabelStyle");
                headerLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.TileHeader"));
                headerGrid.Children.Add(headerLabel);

                Grid.SetColumn(iconLabel, 1);
                // This local value takes precedence over any FontSize setter in the style applied
                // two lines below.
                iconLabel.FontSize = 30;
                iconLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
                iconLabel.SetDynamicResource(VisualElement.StyleProperty, "BaseActivityTileIconStyle");
                // The resource is cast to IValueConverter, so a missing key or a value of another
                // type fails here while the tree is built.
                iconLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.ActivityType", converter: (IValueConverter)resources["ActivityToIconConverter"]));
                headerGrid.Children.Add(iconLabel);

                outerGrid.Children.Add(headerGrid);

                var contentGrid = new Grid
                {
                    Margin = new Thickness(0, 0, 15, 0)
                };
                // Three Auto rows: the daily value, then the yesterday comparison, then the
                // more-information link.
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var dailyLabel = new Label
                {
                    Margin = new Thickness(0, 30, 0, 0),
                    AutomationId = "TA-ActivityTileDuration"
                };
                dailyLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileDailyLabelStyle");
                Grid.SetRow(dailyLabel, 0);
                dailyLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.DailyActivity"));
                contentGrid.Children.Add(dailyLabel);

                var yesterdayStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0, 0, 0, 10)
                };
                Grid.SetRow(yesterdayStack, 1);
                // A headless layout only positions its children and gets no native view of its
                // own, so it can't show a background of its own.
                CompressedLayout.SetIsHeadless(yesterdayStack, true);

                var yesterdayFrame = new Frame();
                yesterdayFrame.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileYesterdayFrameStyle");

                var comparedLabel = new Label
                {
                    AutomationId = "TA-ActivityTileComparedDuration"
                };
                comparedLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileYesterdayLabelStyle");
                comparedLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.PrimaryVariantColor");
                // With the "{0}" format, the bound value is shown through string formatting rather
                // than passed to Text as is.
                comparedLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.ComparedToYesterday", stringFormat: "{0}"));
                yesterdayFrame.Content = comparedLabel;
                yesterdayStack.Children.Add(yesterdayFrame);

                var yesterdayLabel = new Label
                {
                    AutomationId = "TA-ActivityTileYesterdayLabel"
                };
                yesterdayLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileBaseLabelStyle");
                yesterdayLabel.Text = Translate("WellbeingNormeVan_ActivityTile_Compared_To_Yesterday");
                yesterdayStack.Children.Add(yesterdayLabel);

                contentGrid.Children.Add(yesterdayStack);

                // Only the tap recognizer below makes this label act as a link.
                var moreInformationLabel = new Label();
                Grid.SetRow(moreInformationLabel, 2);
                moreInformationLabel.Text = Translate("WellbeingNormeVan_ActivityTile_MoreInformation");
                moreInformationLabel.SetDynamicResource(VisualElement.StyleProperty, "MoreInformationLabelStyle");
                var infoTapRecognizer = new TapGestureRecognizer();
                // A tap runs the command bound from the context with no CommandParameter set.
                infoTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.ActivityTileInfoIconCommand"));
                moreInformationLabel.GestureRecognizers.Add(infoTapRecognizer);
                contentGrid.Children.Add(moreInformationLabel);

                // Added last, this label lies above the earlier children in the same rows. Its
                // bottom margin of -1 lets it reach one unit past the grid's lower edge.
                var backgroundLabel = new Label
                {
                    Margin = new Thickness(0, 0, 10, -1),
                    AutomationId = "TA-ActivityTileBackground"
                };
                Grid.SetRow(backgroundLabel, 0);
                // Starting at row 0 with a span of 3, it covers rows 0 to 2, the whole content
                // grid.
                Grid.SetRowSpan(backgroundLabel, 3);
                backgroundLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileBackground");
                // Fixed text whose look depends on the font set by the style above.
                backgroundLabel.Text = "\uE990";
                contentGrid.Children.Add(backgroundLabel);

                outerGrid.Children.Add(contentGrid);

                tileFrame.Content = outerGrid;

                return tileFrame;
            }

            private static string Translate(string key)
            {
                // Runs the markup extension directly, with a null service provider, and casts its
                // result to string.
                return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
            }
        }
    }
}
