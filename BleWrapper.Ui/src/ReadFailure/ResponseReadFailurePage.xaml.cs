/*
 * Code-behind for the read-failure page; the constructor only loads its compiled XAML.
 */
using Xamarin.Forms.Xaml;

namespace BleWrapper.Ui.ReadFailure
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResponseReadFailurePage
    {
        public ResponseReadFailurePage()
        {
            InitializeComponent();
        }
    }
}
