/*
 * Code-behind of the volume page: it loads the compiled XAML and exposes its binding context as
 * VolumeControlViewModel, or null for any other type.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace BleWrapper.Ui
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VolumeControlPage : ContentPage
    {
        private VolumeControlViewModel ViewModel
            => BindingContext as VolumeControlViewModel;

        public VolumeControlPage()
        {
            InitializeComponent();
        }
    }
}
