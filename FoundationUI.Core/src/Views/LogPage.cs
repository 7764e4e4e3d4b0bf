/*
 * Page that deselects any row in its log list as soon as it is selected, so no row stays
 * highlighted.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FoundationUI.Core.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LogPage : ContentPage
	{
		public LogPage()
		{
			InitializeComponent();

			// Removing before adding keeps this handler subscribed only once.
			LogList.ItemSelected -= LogListOnItemSelected;
			LogList.ItemSelected += LogListOnItemSelected;
		}

		/// <summary>
		/// Clearing the selection changes it again, so this handler also runs with a null item and
		/// just sets null once more.
		/// </summary>
		private void LogListOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
		{
			((ListView)sender).SelectedItem = null;
		}
	}
}
