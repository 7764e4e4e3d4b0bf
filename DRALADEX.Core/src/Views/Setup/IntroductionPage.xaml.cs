/*
 * Defines a MAUI page whose content comes entirely from its XAML markup.
 */
using Microsoft.Maui.Controls;
namespace DRALADEX.Core.Views.Setup
{
    public partial class IntroductionPage : AppBaseContentPage
    {
        public IntroductionPage()
        {
            // Builds the XAML-declared controls, so it must run before they are used.
            InitializeComponent();
        }
    }
}
