/*
 * Content view whose layout comes from compiled XAML.
 */
namespace Component.Wellbeing.NormeVan.Forms.Views {
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ErrorView : ContentView {

        public ErrorView() {
            // Loads the XAML-declared elements into this view.
            InitializeComponent();
        }
    }
}
