using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The training page: the daily satisfaction rating (TrainingViewModel).
	/// </summary>
	public partial class TrainingPage : ContentPage
	{
		public TrainingPage()
		{
			InitializeComponent();
		}
	}
}
