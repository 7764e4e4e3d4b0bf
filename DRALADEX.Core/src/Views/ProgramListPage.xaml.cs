using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The list of the hearing system's programs (ProgramListPageViewModel).
	/// </summary>
	public partial class ProgramListPage : ContentPage
	{
		public ProgramListPage()
		{
			InitializeComponent();
		}
	}
}
