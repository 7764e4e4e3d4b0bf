/*
 * Code-behind for a XAML-compiled content view that only builds its markup-defined layout.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.OnBoarding
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class DAOnBoardingView : ContentView
    {
        /// <summary>
        /// InitializeComponent creates the elements declared in the paired XAML.
        /// </summary>
        public DAOnBoardingView() => InitializeComponent();
    }
}
