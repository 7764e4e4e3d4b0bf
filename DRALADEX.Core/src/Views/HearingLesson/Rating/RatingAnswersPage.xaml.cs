/*
 * Code-behind for a compiled-XAML page that holds a rating answers view model and builds its
 * layout on construction.
 */
using DRALADEX.Core.ViewModels.HearingLesson.Rating;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.HearingLesson.Rating
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RatingAnswersPage
    {
        /// <summary>
        /// The constructor leaves this unset, so it stays null until assigned.
        /// </summary>
        public RatingAnswersViewModel RatingAnswersViewModel { get; set; }

        public RatingAnswersPage()
        {
            InitializeComponent();
        }
    }
}
