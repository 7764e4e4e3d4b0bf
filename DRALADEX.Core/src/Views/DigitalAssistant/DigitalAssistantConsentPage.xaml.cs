/*
 * Xamarin.Forms content page whose layout comes from compiled XAML; the constructor only loads
 * that markup.
 */
using DRALADEX.Core.ViewModels.DigitalAssistant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.DigitalAssistant
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DigitalAssistantConsentPage : ContentPage
    {
        public DigitalAssistantConsentPage()
        {
            // Builds the controls declared in XAML, which stay null until this runs.
            InitializeComponent();
        }
    }
}
