/*
 * Code-behind for a XAML page; construction only loads its markup, adding no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.PairingSetup
{
    public partial class BLEPairingFailedPage : ContentPage
    {
        public BLEPairingFailedPage()
        {
            InitializeComponent();
        }
    }
}
