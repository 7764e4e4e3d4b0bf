/*
 * Code-behind for a XAML page that only loads its markup when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.PairingSetup
{
    public partial class BLEPairingPage : ContentPage
    {
        public BLEPairingPage()
        {
            InitializeComponent();
        }
    }
}
