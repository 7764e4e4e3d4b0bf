/*
 * Xamarin.Forms content page whose layout comes entirely from its compiled XAML, with no logic of
 * its own.
 */
using DRALADEX.Core.Views.HearingLesson.Rating;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.HearingLesson.Rating
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    /// <summary>
    /// HearingLesson Rating Success Page
    /// </summary>
    public partial class RatingSuccessPage : ContentPage{
        public RatingSuccessPage(){
            // Builds the XAML-declared elements, so it must run before any named element is
            // touched.
            InitializeComponent();
        }
    }
}
