using Xamarin.Forms;

namespace DRALADEX.Core.Views.HearingLesson
{
	/// <summary>
	/// The hearing lessons, grouped (HearingLessonsOverviewViewModel).
	/// </summary>
	public partial class HearingLessonsOverviewPage : ContentPage
	{
		public HearingLessonsOverviewPage()
		{
			InitializeComponent();
		}
	}
}
