/*
 * A popup page whose entire layout comes from its XAML, loaded in the constructor.
 */
namespace DRALADEX.Core.Views.OnBoarding
{
    using CarouselView.FormsPlugin.Abstractions;
    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;


    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnBoardingPopupPage : PopupPage
    {
        public OnBoardingPopupPage()
        {
            // Builds the controls declared in the XAML, which the XamlCompilation attribute
            // compiles at build time.
            this.InitializeComponent();
        }
    }
}
