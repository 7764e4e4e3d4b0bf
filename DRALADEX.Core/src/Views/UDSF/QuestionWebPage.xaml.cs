/*
 * A Xamarin.Forms page whose layout is defined entirely in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.UDSF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionWebPage : ContentPage
    {
        public QuestionWebPage()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
