/*
 * Displays a compiled XAML page whose bindings read from the view model its caller supplies.
 */
using Component.Wellbeing.Data.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.Data.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RawDataPage : ContentPage
    {
        public RawDataPage(RawDataViewModel viewModel)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so the controls loaded from XAML inherit this
            // context.
            BindingContext = viewModel;
        }
    }
}
