/*
 * Code-behind for the video call debug page, which only loads its XAML layout.
 */
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VideoCall.Ui.Views
{
    public partial class VideoCallDebugPage : ContentPage
    {
        public VideoCallDebugPage()
        {
            InitializeComponent();
        }
    }
}
