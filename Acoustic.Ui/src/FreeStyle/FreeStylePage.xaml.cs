/*
 * Xamarin.Forms page whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Acoustic.Ui.FreeStyle
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FreeStylePage : ContentPage
	{
		
		public FreeStylePage ()
		{
			// Builds the XAML-declared controls; named elements are null before this runs.
			InitializeComponent ();
		}
	}
}
