/*
 * Code-behind for a XAML page compiled at build time; it adds no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FoundationUI.Core.Converter;

namespace DRALADEX.Core.Views.UDSF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BrandSelectionPage : ContentPage
    {
        public BrandSelectionPage()
        {
            // Builds the controls declared in this page's XAML markup.
            InitializeComponent ();
        }
    }
}
