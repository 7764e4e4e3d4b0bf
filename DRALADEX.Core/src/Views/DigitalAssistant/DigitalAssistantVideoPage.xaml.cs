/*
 * Code-behind for a second content page that is likewise defined wholly by compiled XAML markup.
 */
using DRALADEX.Core.ViewModels.DigitalAssistant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DigitalAssistantVideoPage : ContentPage
    {
        public DigitalAssistantVideoPage()
        {
            // Creates the page's elements from its markup.
            InitializeComponent();
        }
    }
}
