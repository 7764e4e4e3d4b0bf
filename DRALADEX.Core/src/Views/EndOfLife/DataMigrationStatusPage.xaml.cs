using Xamarin.Forms;

namespace DRALADEX.Core.Views.EndOfLife
{
	/// <summary>
	/// The state of a running data import (DataMigrationStatusViewModel).
	/// </summary>
	public partial class DataMigrationStatusPage : ContentPage
	{
		public DataMigrationStatusPage()
		{
			InitializeComponent();
		}
	}
}
