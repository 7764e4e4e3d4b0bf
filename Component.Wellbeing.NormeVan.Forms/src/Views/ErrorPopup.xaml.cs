/*
 * Shows a XAML-compiled popup view whose bindings resolve against the error view model passed in.
 */
using Component.Wellbeing.NormeVan.ViewModel;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorPopup
    {
        public ErrorPopup(ErrorPopupViewModel viewModel)
        {
            InitializeComponent();
            // Set after InitializeComponent, once the XAML-built elements exist to inherit it.
            BindingContext = viewModel;
        }
    }
}
