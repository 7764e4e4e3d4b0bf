/*
 * Code-behind for a XAML view whose markup is compiled at build time and loaded on construction.
 */
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views.SocialActivity
{
    /// <inheritdoc />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SocialActivityDashboard
    {
        /// <inheritdoc />
        public SocialActivityDashboard()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
