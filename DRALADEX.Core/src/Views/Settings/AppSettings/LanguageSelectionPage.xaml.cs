using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.Settings.AppSettings
{
    /// <summary>
    /// Lists the languages of a LanguageSelectionPageViewModel; the navigation sets it as the binding context.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageSelectionPage : ContentPage
    {
        public LanguageSelectionPage()
        {
            InitializeComponent();
        }
    }
}
