using Xamarin.Forms;

namespace DRALADEX.Core.Views.EndOfLife
{
	/// <summary>
	/// The apps whose data can be imported (AppSelectionViewModel).
	/// </summary>
	public partial class AppSelectionPage : ContentPage
	{
		public AppSelectionPage()
		{
			InitializeComponent();
		}
	}
}
