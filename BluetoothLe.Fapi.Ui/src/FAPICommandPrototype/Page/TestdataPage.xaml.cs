using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestdataPage : ContentPage
    {
        /// <summary>
        /// The markup binds the identifier fields, the session switch and the commands of
        /// TestdataViewModel.
        /// </summary>
        public TestdataPage()
        {
            InitializeComponent();
        }
    }
}
