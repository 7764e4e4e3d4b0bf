/*
 * XAML page code-behind with compiled XAML enabled; its constructor only loads the build-time
 * compiled markup.
 */
using FoundationUI.Core.Views;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.UDSF
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelffineTuningPage : ContentPage    
    {
        public SelffineTuningPage()
        {
            InitializeComponent();
        }
    }
}
