using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The statistics page (StatisticsViewModel).
	/// </summary>
	public partial class StatisticsPage : ContentPage
	{
		public StatisticsPage()
		{
			InitializeComponent();
		}
	}
}
