/*
 * Code-behind whose constructor only builds the page layout declared in the matching XAML.
 */
using Xamarin.Forms.Xaml;

namespace FoundationUI.Core.Views.MainDrawer
{
    public partial class MasterPage : MasterContentPage
    {
        /// <summary>
        /// Loads MasterPage.xaml.
        /// </summary>
        public MasterPage()
        {
            InitializeComponent();
        }
    }
}
