/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class TargetSettingsView : ContentView
  {
    public TargetSettingsView()
    {
      // Builds the controls declared in the paired XAML; without it the view stays empty.
      InitializeComponent();
    }
  }
}
