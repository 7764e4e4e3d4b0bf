/*
 * Code-behind for a XAML content page whose constructor just loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.PairingSetup
{
    public partial class BLENotPairedPage : ContentPage
    {
        public BLENotPairedPage()
        {
            InitializeComponent();
        }
    }
}
