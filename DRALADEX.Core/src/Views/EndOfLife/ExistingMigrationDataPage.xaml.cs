using Xamarin.Forms;

namespace DRALADEX.Core.Views.EndOfLife
{
	/// <summary>
	/// Offers to import the data another installed app left (ExistingMigrationDataViewModel).
	/// </summary>
	public partial class ExistingMigrationDataPage : ContentPage
	{
		public ExistingMigrationDataPage()
		{
			InitializeComponent();
		}
	}
}
