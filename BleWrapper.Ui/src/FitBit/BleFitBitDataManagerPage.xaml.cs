/*
 * Code-behind for a XAML page that only loads its compiled markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BleWrapper.Ui.FitBit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BleFitBitDataManagerPage : ContentPage
    {
        public BleFitBitDataManagerPage()
        {
            InitializeComponent();
        }
    }
}
