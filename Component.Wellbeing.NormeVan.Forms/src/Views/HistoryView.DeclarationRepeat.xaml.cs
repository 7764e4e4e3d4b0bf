using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views {

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HistoryView : ContentView {
	}
}
