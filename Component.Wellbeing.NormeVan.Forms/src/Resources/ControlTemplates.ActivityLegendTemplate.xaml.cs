/*
 * Builds, in code, the legend shown under the activity history chart: a three-row grid with an
 * overall duration line on top and one row each for moderate and fast movement. LoadDataTemplate
 * assembles the tree. It uses CreateLabel to give every label an automation id and a dynamically
 * looked-up style, CreateLegendRow to make each horizontal row and set its grid row, and Translate
 * to fetch the fixed localized captions. Durations are not read here; they arrive through template
 * bindings to the templated parent's binding context, so they appear only when a control whose
 * context exposes those properties hosts this content.
 */
using System;
using Component.Wellbeing.NormeVan.Forms.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    /// <summary>
    /// Defines the <see cref="ControlTemplates" />.
    /// </summary>
    public partial class ControlTemplates : ResourceDictionary
    {
        /// <summary>
        /// Builds the legend shown below the activity history chart.
        /// </summary>
        private sealed partial class ActivityLegendTemplate
        {
            /// <summary>
            /// Creates the legend content.
            /// </summary>
            /// <returns>The root <see cref="Grid"/> of the legend.</returns>
            internal object LoadDataTemplate()
            {
                // Three auto-height rows let each row size to its text, with a gap of 2 units
                // between rows.
                var root = new Grid { RowSpacing = 2d };
                root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // The overall line is a plain StackLayout in row 0 rather than a legend row,
                // because it has no icon and is pinned to the start.
                var overallLayout = new StackLayout { HorizontalOptions = LayoutOptions.Start };
                Grid.SetRow(overallLayout, 0);

                var overallLabel = CreateLabel("TA-OverallActivityLabel", "OverallActivityLabelStyle");
                overallLabel.VerticalOptions = LayoutOptions.Start;
                var overallDurationSpan = new Span();
                // TemplateBinding resolves the path against the templated parent, so
                // BindingContext here means that parent's context. The format adds a leading
                // space, so a value of 12 min renders as " 12 min" right after the caption.
                overallDurationSpan.SetBinding(Span.TextProperty, new TemplateBinding("BindingContext.OverallDurationLabel", stringFormat: " {0}"));
                var overallText = new FormattedString();
                // The caption and the bound value are two spans of one label, so they wrap and lay
                // out as a single run of text.
                overallText.Spans.Add(new Span { Text = Translate("WellbeingNormeVan_HistoryChart_Overall_Duration") });
                overallText.Spans.Add(overallDurationSpan);
                overallLabel.FormattedText = overallText;
                overallLayout.Children.Add(overallLabel);
                root.Children.Add(overallLayout);

                var moderateLayout = CreateLegendRow(1);

                var moderateLegend = CreateLabel("TA-ModerateMovementLegendLabel", "ActivityChartModerateLegendIconStyle");
                // Both legend rows use the same glyph, and only the style key tells the moderate
                // and fast icons apart.
                moderateLegend.Text = "\uE996";
                moderateLayout.Children.Add(moderateLegend);

                var moderateLabel = CreateLabel("TA-ModerateMovementLabel", "ChartActivityModerateLabelStyle");
                moderateLabel.Text = Translate("WellbeingNormeVan_HistoryChart_Moderate_Activity");
                moderateLayout.Children.Add(moderateLabel);

                var moderateDuration = CreateLabel("TA-ModerateMovementDuration", "ChartActivityModerateLabelStyle");
                // Bound rather than set, so the duration follows change notifications for
                // ModerateMovementDuration on the parent's context.
                moderateDuration.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.ModerateMovementDuration"));
                moderateLayout.Children.Add(moderateDuration);
                root.Children.Add(moderateLayout);

                // Row 2 places fast movement under the moderate row.
                var fastLayout = CreateLegendRow(2);

                var fastLegend = CreateLabel("TA-ModerateMovementLegendLabel", "ActivityChartFastLegendIconStyle");
                fastLegend.Text = "\uE996";
                fastLayout.Children.Add(fastLegend);

                var fastLabel = CreateLabel("TA-FastMovementLabel", "ChartActivityFastLabelStyle");
                fastLabel.Text = Translate("WellbeingNormeVan_HistoryChart_Fast_Activity");
                fastLayout.Children.Add(fastLabel);

                var fastDuration = CreateLabel("TA-FastMovementDuration", "ChartActivityFastLabelStyle");
                fastDuration.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.FastMovementDuration"));
                fastLayout.Children.Add(fastDuration);
                root.Children.Add(fastLayout);

                return root;
            }

            /// <summary>
            /// Creates a horizontal legend row placed in the given grid row.
            /// </summary>
            private static StackLayout CreateLegendRow(int row)
            {
                // StartAndExpand and CenterAndExpand let the row take spare space while keeping
                // its contents left-aligned and vertically centred.
                var layout = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                };
                // Grid.SetRow only stores an attached value, which takes effect once the caller
                // adds the layout to the grid's children.
                Grid.SetRow(layout, row);
                return layout;
            }

            /// <summary>
            /// Creates a label with the given automation id and dynamic style.
            /// </summary>
            private static Label CreateLabel(string automationId, string styleKey)
            {
                var label = new Label { AutomationId = automationId };
                // A dynamic resource is looked up by key in the element's resource scope and
                // follows later changes to that resource, so styles can change at runtime without
                // rebuilding the legend.
                label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
                return label;
            }

            /// <summary>
            /// Resolves a localized text by its key.
            /// </summary>
            private static string Translate(string key)
            {
                // Calls the markup extension directly with no service provider, so the text is
                // fetched once when the legend is built and is not refreshed afterwards by this
                // code.
                return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
            }
        }
    }
}
