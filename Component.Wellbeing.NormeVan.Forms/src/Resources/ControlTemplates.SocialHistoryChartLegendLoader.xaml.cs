/*
 * Builds in code a chart legend made of a two-column grid, with a translated title and colon on
 * the left and a level label beside it. Data triggers bound to the templated parent's
 * BindingContext.SocialActivityLevel choose the level label's text, mapping "1" to "4" onto
 * translated words. Translate resolves each resource key, and CreateLevelTrigger wraps each level
 * and its text in a trigger.
 */
using Component.Wellbeing.NormeVan.Forms.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources {
    public partial class ControlTemplates : global::Xamarin.Forms.ResourceDictionary {
        private sealed partial class SocialHistoryChartLegendLoader {
            internal object LoadDataTemplate() {
                // Both columns are Auto, so each label is only as wide as its text and the level
                // follows the title directly.
                var grid = new Grid { RowSpacing = 2d };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var titleLabel = new Label { AutomationId = "TA-ModerateMovementLabel" };
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "ChartActivityModerateLabelStyle");
                Grid.SetColumn(titleLabel, 0);
                var formattedTitle = new FormattedString();
                formattedTitle.Spans.Add(new Span { Text = (string)Translate("WellbeingNormeVan_Social_Title") });
                formattedTitle.Spans.Add(new Span { Text = ":" });
                titleLabel.FormattedText = formattedTitle;
                grid.Children.Add(titleLabel);

                var levelLabel = new Label { AutomationId = "TA-ModerateMovementDuration" };
                levelLabel.SetDynamicResource(VisualElement.StyleProperty, "ChartActivityModerateLabelStyle");
                // This empty base text shows whenever no trigger matches, for example before the
                // binding resolves.
                levelLabel.Text = "";
                Grid.SetColumn(levelLabel, 1);
                // Level "0" sets empty text, which is the same as the base text.
                levelLabel.Triggers.Add(CreateLevelTrigger("0", ""));
                levelLabel.Triggers.Add(CreateLevelTrigger("1", Translate("WellbeingNormeVan_Social_Low_Level")));
                levelLabel.Triggers.Add(CreateLevelTrigger("2", Translate("WellbeingNormeVan_Social_Medium_Level")));
                levelLabel.Triggers.Add(CreateLevelTrigger("3", Translate("WellbeingNormeVan_Social_High_Level")));
                levelLabel.Triggers.Add(CreateLevelTrigger("4", Translate("WellbeingNormeVan_Social_VeryHigh_Level")));
                grid.Children.Add(levelLabel);

                return grid;
            }

            /// <summary>
            /// Each call builds a new trigger. While the bound value equals level, the setter
            /// applies text, and when the value stops matching, the label's base text returns.
            /// </summary>
            private static DataTrigger CreateLevelTrigger(string level, object text) {
                var trigger = new DataTrigger(typeof(Label)) {
                    Binding = new TemplateBinding("BindingContext.SocialActivityLevel"),
                    Value = level
                };
                trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = text });
                return trigger;
            }

            private static object Translate(string key) {
                // Calls the markup extension directly with a null service provider, outside XAML
                // parsing. Only the title casts the result to string.
                return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
            }
        }
    }
}
