using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// A training lesson: its task, what to expect and how to do it (LessonDetailsViewModel).
	/// </summary>
	public partial class LessonDetailsPage : ContentPage
	{
		public LessonDetailsPage()
		{
			InitializeComponent();
		}
	}
}
