using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FoundationUI.Core.Views.DebugView
{
    /// <summary>
    /// Shows the debug menu of a <see cref="DebugViewModel"/>.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DebugPage : ContentPage
    {
        public DebugPage()
        {
            InitializeComponent();
        }
    }
}
