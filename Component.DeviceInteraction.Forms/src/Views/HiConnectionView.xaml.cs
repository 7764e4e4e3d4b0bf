/*
 * Shows a page bound to a supplied view model and asks that view model to initialize whenever the
 * page appears.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Component.DeviceInteraction.ViewModels;

namespace Component.DeviceInteraction.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HiConnectionView : ContentPage
    {
        private HiConnectionViewModel _viewModel;

	    public HiConnectionView (HiConnectionViewModel hiConnectionViewModel)
	    {
            _viewModel = hiConnectionViewModel;

            InitializeComponent ();

            BindingContext = _viewModel;
        }

        protected override void OnAppearing()
        {
            // Runs on each appearance, not only the first, so Initialize is called again when the
            // page comes back into view.
            _viewModel.Initialize();
        }
    }
}
