using Xamarin.Forms;

namespace DRALADEX.Core.Views.HearingLesson
{
	/// <summary>
	/// One hearing lesson (HearingLessonDetailsViewModel).
	/// </summary>
	public partial class HearingLessonDetailPage : ContentPage
	{
		public HearingLessonDetailPage()
		{
			InitializeComponent();
		}
	}
}
