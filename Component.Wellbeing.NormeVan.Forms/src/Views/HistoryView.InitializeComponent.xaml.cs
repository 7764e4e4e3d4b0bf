/*
 * Builds the history tile's visual tree in code: a row of four period buttons, a legend whose
 * template follows the chart category, and a chart bound to ActivityChartView, all inside a
 * bordered frame. The bindings resolve against the inherited BindingContext, which must expose
 * CurrentHistorySelection, HandlePeriodChange, HistoryContentViewModel and ActivityChartView.
 * Resources are set before any element is built because the legend reads templates from them by
 * key.
 */
using Microsoft.Extensions.DependencyInjection;
using Component.Wellbeing.NormeVan.Forms.Extensions;
using Component.Wellbeing.NormeVan.Forms.Helper;
using Component.Wellbeing.NormeVan.Forms.Resources;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.Contracts.Models;
using Microcharts;
using Microcharts.Forms;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    public partial class HistoryView : ContentView
    {
        /// <summary>
        /// The order matters: the merged ControlTemplates dictionary must be in Resources before
        /// the legend and its triggers look up templates, or the key lookups would fail.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            resources.MergedDictionaries.Add(new ControlTemplates());
            Resources = resources;

            var periodButtons = new Grid();
            periodButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            periodButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            periodButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            periodButtons.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            periodButtons.Children.Add(CreatePeriodButton(HistoricPeriod.ThreeTimesOfToday, 0, "TA-TodayButton", "WellbeingNormeVan_HistoryChart_Period_Day"));
            periodButtons.Children.Add(CreatePeriodButton(HistoricPeriod.LastSevenDays, 1, "TA-WeekButton", "WellbeingNormeVan_HistoryChart_Period_Week"));
            periodButtons.Children.Add(CreatePeriodButton(HistoricPeriod.LastFourWeeks, 2, "TA-MonthButton", "WellbeingNormeVan_HistoryChart_Period_Month"));
            periodButtons.Children.Add(CreatePeriodButton(HistoricPeriod.LastTwelveMonths, 3, "TA-YearButton", "WellbeingNormeVan_HistoryChart_Period_Year"));

            var periodGroup = new Frame();
            periodGroup.SetDynamicResource(VisualElement.BackgroundColorProperty, "Wellbeing.ControlBackgroundColor");
            periodGroup.SetDynamicResource(VisualElement.StyleProperty, "GraphButtonGroupFrameStyle");
            periodGroup.Content = periodButtons;

            var legend = new TemplatedView();
            Grid.SetRow(legend, 2);
            legend.SetBinding(BindableObject.BindingContextProperty, "HistoryContentViewModel");
            legend.ControlTemplate = (ControlTemplate)Resources["PhysicalHistoryChartLegend"];
            legend.Triggers.Add(CreateLegendTrigger(NormeVanCategory.PhysicalActivity, "PhysicalHistoryChartLegend"));
            legend.Triggers.Add(CreateLegendTrigger(NormeVanCategory.SocialActivity, "SocialHistoryChartLegend"));
            legend.Triggers.Add(CreateLegendTrigger(NormeVanCategory.HearingActivity, "HearingHistoryChartLegend"));

            var header = new Grid
            {
                Margin = new Thickness(20, 20, 20, 10),
                RowSpacing = 8
            };
            Grid.SetRow(header, 0);
            header.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            header.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            header.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            header.Children.Add(periodGroup);
            header.Children.Add(legend);

            var chart = new ChartView { AutomationId = "TA-ActivityChart" };
            chart.SetBinding(ChartView.ChartProperty, "ActivityChartView");
            chart.SetDynamicResource(VisualElement.StyleProperty, "ActivityHistoryChartStyle");

            var chartContainer = new StackLayout
            {
                Margin = new Thickness(20, 0, 20, 10),
                Padding = new Thickness(0)
            };
            Grid.SetRow(chartContainer, 1);
            chartContainer.Children.Add(chart);

            var layout = new Grid { RowSpacing = 0 };
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.Children.Add(header);
            layout.Children.Add(chartContainer);

            var tile = new Frame();
            tile.SetDynamicResource(VisualElement.StyleProperty, "BorderFrameTileStyle");
            tile.Content = layout;

            Content = tile;
        }

        private Frame CreatePeriodButton(HistoricPeriod period, int column, string automationId, string textKey)
        {
            var button = new Frame { AutomationId = automationId };
            Grid.SetColumn(button, column);
            button.SetDynamicResource(VisualElement.BackgroundColorProperty, "Wellbeing.ControlBackgroundColor");
            button.SetDynamicResource(VisualElement.StyleProperty, "GraphButtonGroupFrameStyle");

            // Highlights only the button whose period equals CurrentHistorySelection; for example,
            // selecting LastSevenDays recolours column 1, and the others keep the dynamic control
            // background.
            var buttonTrigger = new DataTrigger(typeof(Frame))
            {
                Binding = new Binding("CurrentHistorySelection"),
                Value = period
            };
            buttonTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = new DynamicResource("Wellbeing.PrimaryColor")
            });
            button.Triggers.Add(buttonTrigger);

            var tap = new TapGestureRecognizer
            {
                CommandParameter = period,
                NumberOfTapsRequired = 1
            };
            // The command is bound by name against the inherited BindingContext, and each tap
            // sends this button's period as the parameter.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "HandlePeriodChange");
            button.GestureRecognizers.Add(tap);

            var label = new Label();
            label.SetDynamicResource(VisualElement.StyleProperty, "GroupButtonLabelStyle");
            label.Text = Translate(textKey);
            label.SetDynamicResource(Label.TextColorProperty, "SecondaryTextColor");

            // Mirrors the frame trigger so the selected button's label also switches colour.
            var labelTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("CurrentHistorySelection"),
                Value = period
            };
            labelTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = new DynamicResource("Wellbeing.PrimaryTextColor")
            });
            label.Triggers.Add(labelTrigger);

            button.Content = label;
            return button;
        }

        private DataTrigger CreateLegendTrigger(NormeVanCategory category, string templateKey)
        {
            var trigger = new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("ChartType"),
                Value = category
            };
            // The template is read from Resources when the trigger is created, so the key must
            // already exist at that point.
            trigger.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = Resources[templateKey]
            });
            return trigger;
        }

        private static string Translate(string key)
        {
            // Resolves the translation at build time, with no service provider.
            return (string)new TranslateExtension { Text = key }.ProvideValue(null);
        }
    }
}
