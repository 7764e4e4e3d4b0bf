/*
 * Hosts the introduction onboarding content as a compiled-XAML view whose bindings resolve against
 * the supplied view model.
 */
using Microsoft.Maui.Controls;
namespace DRALADEX.Core.Views.OnBoarding;

using Microsoft.Maui.Controls.Xaml;
using DRALADEX.Core.ViewModels.OnBoarding;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class IntroductionView : ContentView
{

	public IntroductionView(IntroductionViewModel introductionViewModel)
	{
		this.InitializeComponent();

		// Assigned after InitializeComponent, so the loaded XAML elements inherit this binding
		// context.
		this.BindingContext = introductionViewModel;
	}
}
