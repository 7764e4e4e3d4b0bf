/*
 * Code-behind for a Xamarin.Forms content page whose XAML layout is compiled at build time.
 */
namespace Acoustic.Ui.ToneGenerationConfigurator
{
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute (global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class ToneGenerationConfiguratorPage : global::Xamarin.Forms.ContentPage
	{
		public ToneGenerationConfiguratorPage ()
		{
			// Builds the XAML-defined controls, so any later constructor code must come after this
			// call.
			InitializeComponent ();
		}
	}
}
