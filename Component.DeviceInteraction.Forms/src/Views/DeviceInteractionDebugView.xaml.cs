/*
 * Code-behind for a compiled XAML page that binds to an injected debug view model and initializes
 * it whenever the page appears.
 */
using Component.DeviceInteraction.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.DeviceInteraction.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceInteractionDebugView : ContentPage
    {
        private readonly DeviceInteractionDebugViewModel _viewModel;
        
        public DeviceInteractionDebugView(DeviceInteractionDebugViewModel deviceInteractionDebugViewModel)
        {
            _viewModel = deviceInteractionDebugViewModel;
            // The XAML tree is built first, so its bindings resolve when BindingContext is set
            // below.
            InitializeComponent ();
            BindingContext = _viewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // This runs on every appearance; because Startup registers this page as a singleton,
            // the same view model is reinitialized each time.
            _viewModel.Initialize();
        }
    }
}
