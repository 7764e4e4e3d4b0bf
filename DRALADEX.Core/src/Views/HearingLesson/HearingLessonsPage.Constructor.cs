using Xamarin.Forms;

namespace DRALADEX.Core.Views.HearingLesson
{
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;

    /// <summary>
    /// The hearing lessons: the training progress, the lesson groups as tabs and the lessons of the
    /// chosen group (HearingLessonsViewModel). Its XAML replaces the code build of the page
    /// (HearingLessonsPage.xaml.cs, HearingLessonsPage.OtherVersion.xaml.cs: other generations).
    /// </summary>
    public partial class HearingLessonsPage : AppBaseContentPage
    {
        public HearingLessonsPage()
        {
            InitializeComponent();
        }
    }
}
