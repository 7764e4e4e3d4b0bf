namespace Component.Wellbeing.NormeVan.Forms.Resources {
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.Xaml;
    using Component.Wellbeing.NormeVan.Forms.Extensions;

    public partial class ControlTemplates : ResourceDictionary {

        private sealed partial class ActivityTileTemplate {

            internal object LoadDataTemplate() {
                Label activityTileHeader = new Label();
                Label activityTileIcon = new Label();
                Frame activityTile = new Frame();

                NameScope nameScope = new NameScope();
                NameScope.SetNameScope(activityTile, nameScope);
                ((INameScope)nameScope).RegisterName("ActivityTileHeader", activityTileHeader);
                if (activityTileHeader.StyleId == null) {
                    activityTileHeader.StyleId = "ActivityTileHeader";
                }
                ((INameScope)nameScope).RegisterName("ActivityTileIcon", activityTileIcon);
                if (activityTileIcon.StyleId == null) {
                    activityTileIcon.StyleId = "ActivityTileIcon";
                }
                activityTile.SetDynamicResource(VisualElement.StyleProperty, "PrimaryActivityTileStyle");

                Grid tileGrid = new Grid {
                    Margin = new Thickness(15, 10, 0, 0),
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };

                Grid headerGrid = new Grid {
                    VerticalOptions = LayoutOptions.Start
                };
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                activityTileHeader.SetValue(Grid.ColumnProperty, 0);
                activityTileHeader.AutomationId = "TA-ActivityTileHeader";
                activityTileHeader.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileHeaderLabelStyle");
                activityTileHeader.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.TileHeader"));
                headerGrid.Children.Add(activityTileHeader);

                activityTileIcon.SetValue(Grid.ColumnProperty, 1);
                activityTileIcon.FontSize = 30;
                activityTileIcon.HorizontalOptions = LayoutOptions.CenterAndExpand;
                activityTileIcon.SetDynamicResource(VisualElement.StyleProperty, "BaseActivityTileIconStyle");
                activityTileIcon.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.ActivityType", converter: (IValueConverter)FindResource("ActivityToIconConverter")));
                headerGrid.Children.Add(activityTileIcon);
                tileGrid.Children.Add(headerGrid);

                Grid contentGrid = new Grid {
                    Margin = new Thickness(0, 0, 15, 0)
                };
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                Label durationLabel = new Label {
                    Margin = new Thickness(0, 30, 0, 0)
                };
                durationLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileDailyLabelStyle");
                durationLabel.SetValue(Grid.RowProperty, 0);
                durationLabel.AutomationId = "TA-ActivityTileDuration";
                durationLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.DailyActivity"));
                contentGrid.Children.Add(durationLabel);

                StackLayout yesterdayLayout = new StackLayout {
                    HorizontalOptions = LayoutOptions.Start,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0, 0, 0, 10)
                };
                yesterdayLayout.SetValue(Grid.RowProperty, 1);
                CompressedLayout.SetIsHeadless(yesterdayLayout, true);

                Frame comparedFrame = new Frame();
                comparedFrame.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileYesterdayFrameStyle");
                Label comparedLabel = new Label();
                comparedLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileYesterdayLabelStyle");
                comparedLabel.AutomationId = "TA-ActivityTileComparedDuration";
                comparedLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.ComparedToYesterday", stringFormat: "{0}"));
                comparedFrame.Content = comparedLabel;
                yesterdayLayout.Children.Add(comparedFrame);

                Label yesterdayLabel = new Label {
                    AutomationId = "TA-ActivityTileYesterdayLabel"
                };
                yesterdayLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileBaseLabelStyle");
                yesterdayLabel.Text = Translate("WellbeingNormeVan_ActivityTile_Compared_To_Yesterday");
                yesterdayLayout.Children.Add(yesterdayLabel);
                contentGrid.Children.Add(yesterdayLayout);

                Label moreInformationLabel = new Label();
                moreInformationLabel.SetValue(Grid.RowProperty, 2);
                moreInformationLabel.Text = Translate("WellbeingNormeVan_ActivityTile_MoreInformation");
                moreInformationLabel.SetDynamicResource(VisualElement.StyleProperty, "MoreInformationLabelStyle");
                TapGestureRecognizer infoTapRecognizer = new TapGestureRecognizer();
                infoTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.ActivityTileInfoIconCommand"));
                moreInformationLabel.GestureRecognizers.Add(infoTapRecognizer);
                contentGrid.Children.Add(moreInformationLabel);

                Label backgroundLabel = new Label {
                    Margin = new Thickness(0, 0, 10, -1),
                    AutomationId = "TA-ActivityTileBackground"
                };
                backgroundLabel.SetValue(Grid.RowProperty, 0);
                backgroundLabel.SetValue(Grid.RowSpanProperty, 3);
                backgroundLabel.SetDynamicResource(VisualElement.StyleProperty, "ActivityTileBackground");
                backgroundLabel.Text = "\uE991";
                contentGrid.Children.Add(backgroundLabel);
                tileGrid.Children.Add(contentGrid);

                activityTile.Content = tileGrid;
                return activityTile;
            }

            private static string Translate(string key) {
                return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
            }

            private object FindResource(string key) {
                foreach (object parent in parentValues) {
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object value)) {
                        return value;
                    }
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out value)) {
                        return value;
                    }
                }
                object applicationValue = null;
                Application.Current?.Resources?.TryGetValue(key, out applicationValue);
                return applicationValue;
            }
        }
    }
}
