using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FAPICommPrototypeAppPage : ContentPage
    {
        /// <summary>
        /// The markup binds the two commands of FAPICommPrototypeAppViewModel.
        /// </summary>
        public FAPICommPrototypeAppPage()
        {
            InitializeComponent();
        }
    }
}
