/*
 * Creates the popup from its compiled XAML and binds it to the given view model.
 */
using Component.Wellbeing.NormeVan.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoPopup
    {
        public InfoPopup(InfoPopupViewModel infoPopupViewModel)
        {
            InitializeComponent();

            // The bindings declared in the XAML resolve against this view model once it is set
            // here.
            BindingContext = infoPopupViewModel;
        }
    }
}
