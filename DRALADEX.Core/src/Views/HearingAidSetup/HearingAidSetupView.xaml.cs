/*
 * Reusable content view for hearing aid setup that builds its XAML, then gets a
 * HearingAidSetupViewModel from the basic service locator to use as its binding context.
 */
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.ViewModels.HearingAidSetup;
using WSA.Foundation.Locator.Basic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.HearingAidSetup
{
    [ExcludeFromCodeCoverage]
    public partial class HearingAidSetupView : ContentView
    {
        public HearingAidSetupView()
        {
            InitializeComponent();

            BindingContext = BasicLocator.CurrentBasic.CreateInstance<HearingAidSetupViewModel>();
        }
    }
}
