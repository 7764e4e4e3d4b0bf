/*
 * Help and feedback page whose XAML is compiled at build time; building the page only loads that
 * markup through InitializeComponent.
 */
using DRALADEX.Core.ViewModels.HelpAndFeedback;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.HelpAndFeedback
{
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpAndFeedbackPage : AppBaseContentPage
    {
        public HelpAndFeedbackPage()
        {
            InitializeComponent();
        }
    }
}
