/*
 * Tab content view that binds its XAML to an injected view model and passes the owner's Setup and
 * Cleanup calls through to that view model.
 */
using Component.Wellbeing.NormeVan.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTabPage : ContentView
    {

        private readonly MainTabPageViewModel _viewModel;

        public MainTabPage(MainTabPageViewModel vm)
        {
            _viewModel = vm;
            // Set before InitializeComponent so the XAML bindings resolve against the view model
            // as they are created.
            BindingContext = _viewModel;
            InitializeComponent();
        }
        /// <summary>
        /// Setup
        /// </summary>
        public void Setup()
        {
            _viewModel.Initialize();  
        }
        /// <summary>
        /// Cleanup
        /// </summary>
        public void Cleanup()
        {
            // Undoes the handler registration that Setup's Initialize call is expected to make.
            _viewModel.DeregisterEventHandlers();
        }
    }
}
