/*
 * Builds in code the content of the hearing activity control template: a two-column grid with a
 * localized title label and, after it, a value label bound through the templated control.
 * LoadDataTemplate creates a new grid on each call, so each templated control gets its own
 * elements and its own name scope.
 */
using Component.Wellbeing.NormeVan.Forms.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Component.Wellbeing.NormeVan.Forms.Resources {

    public partial class ControlTemplates {

        private sealed class HearingActivityTemplate {

            internal object LoadDataTemplate() {
                var grid = new Grid { RowSpacing = 2.00 };
                // A separate name scope keeps names set inside this grid instance from clashing
                // with names in other instances.
                NameScope.SetNameScope(grid, new NameScope());
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var titleLabel = new Label { AutomationId = "TA-HearingActivityLabel" };
                Grid.SetColumn(titleLabel, 0);
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "ChartActivityModerateLabelStyle");

                var title = new TranslateExtension { Text = "WellbeingNormeVan_Hearing_Title" };
                var formattedText = new FormattedString();
                // The title is resolved once, when the grid is built, so a later language change
                // won't update it; null is accepted because ProvideValue ignores its argument.
                formattedText.Spans.Add(new Span { Text = (string)title.ProvideValue(null) });
                formattedText.Spans.Add(new Span { Text = ":" });
                titleLabel.FormattedText = formattedText;
                grid.Children.Add(titleLabel);

                var valueLabel = new Label { AutomationId = "TA-ModerateMovementDuration" };
                Grid.SetColumn(valueLabel, 1);
                valueLabel.SetDynamicResource(VisualElement.StyleProperty, "ChartActivityModerateLabelStyle");
                // Reads HearingActivityValue from the templated control's BindingContext. The
                // format adds a leading space, so a value of 12 shows as " 12" after the colon.
                valueLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.HearingActivityValue", stringFormat: " {0}"));
                grid.Children.Add(valueLabel);

                return grid;
            }
        }
    }
}
