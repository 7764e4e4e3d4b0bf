/*
 * Hosts a page bound to an injected view model, which reloads its packages each time the page
 * appears, and a converter that maps a quality indicator to a hex colour string.
 */
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.ViewModels;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.Data.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FitbitPackagePage : ContentPage
    {
        private readonly FitbitPackageViewModel _viewModel;

        public FitbitPackagePage(FitbitPackageViewModel viewModel)
        {
            _viewModel = viewModel;
            this.InitializeComponent();
            BindingContext = viewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, not just the first, so the packages are reloaded on
            // returning to the page.
            _viewModel.RefreshPackages();
        }
    }

    public class QualityToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Casts the value directly, so the bound value must be a QualityIndicator; Medium, for
            // example, yields "#808000".
            switch ((QualityIndicator)value)
            {
                case QualityIndicator.High:
                    return "#008000";
                case QualityIndicator.Medium:
                    return "#808000";
                case QualityIndicator.Low:
                    return "#800000";
            }
            // Any other indicator value falls through to this fallback colour.
            return "#808080";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Binding is one-way, so a colour is never mapped back to an indicator.
            throw new NotSupportedException();
        }
    }
}
