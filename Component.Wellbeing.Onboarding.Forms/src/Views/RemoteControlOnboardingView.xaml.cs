/*
 * Builds the content view from its compiled XAML, then binds it to a
 * RemoteControlOnboardingViewModel that it takes from the application's shared service provider
 * rather than creating itself.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using Component.Wellbeing.Onboarding.ViewModels;

namespace Component.Wellbeing.Onboarding.Forms.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[XamlFilePath("Views/RemoteControlOnboardingView.xaml")]
	public partial class RemoteControlOnboardingView : ContentView
	{
		public RemoteControlOnboardingView()
		{
			InitializeComponent();
			BindingContext = Startup.ServiceProvider.GetService<RemoteControlOnboardingViewModel>();
		}
	}
}
