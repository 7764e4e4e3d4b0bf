/*
 * Xamarin.Forms page for hearing aid setup that loads its XAML when built and, each time it
 * appears, passes that event on to its HearingAidSetupViewModel.
 */
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.ViewModels.HearingAidSetup;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.HearingAidSetup
{
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;
    [ExcludeFromCodeCoverage]
    public partial class HearingAidSetupPage : AppBaseContentPage
    {
        public HearingAidSetupPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // Needs BindingContext to hold a HearingAidSetupViewModel by now, or the cast throws.
            base.OnAppearing();
            ((HearingAidSetupViewModel)BindingContext).Appearing();
        }
    }
}
