/*
 * Builds the incoming call page from its XAML markup when it is constructed.
 */
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Xamarin.Forms;

namespace VideoCall.Views
{
    public partial class CallForegroundPage : ContentPage
    {
        public CallForegroundPage()
        {
            InitializeComponent();
        }
    }
}
