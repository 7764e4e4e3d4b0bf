/*
 * Builds the target settings popup from compiled XAML and binds it to the view model the caller
 * passes in.
 */
using Component.Wellbeing.NormeVan.ViewModel;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TargetSettingsPopup : ContentView
    {
        public TargetSettingsPopup(TargetSettingsPopupViewModel targetSettingsViewModel)
        {
            InitializeComponent();
            // The XAML bindings resolve against this view model.
            BindingContext = targetSettingsViewModel;
        }
    }
}
