/*
 * Builds the volume view and binds it to a VolumeViewModel. The view model is resolved from the
 * locator after the XAML has been loaded.
 */
using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views
{
    public partial class VolumeView : ContentView
    {
        public VolumeView()
        {
            InitializeComponent();

            VolumeViewModel volumeFragmentViewModel = BasicLocator.CurrentBasic.Resolve<VolumeViewModel>();
            BindingContext = volumeFragmentViewModel;
        }
    }
}
