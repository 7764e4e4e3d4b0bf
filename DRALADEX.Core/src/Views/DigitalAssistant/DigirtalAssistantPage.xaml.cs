/*
 * Code-behind for a content page whose layout lives entirely in XAML that is compiled at build
 * time.
 */
using FFImageLoading.Forms;
using DRALADEX.Core.ViewModels.DigitalAssistant;
using DRALADEX.Core.Views.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DigitalAssistantPage : ContentPage
    {
        public DigitalAssistantPage()
        {
            // Builds the elements declared in the XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
