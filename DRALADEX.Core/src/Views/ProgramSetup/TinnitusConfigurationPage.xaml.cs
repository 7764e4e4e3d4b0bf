/*
 * Shows the tinnitus configuration page, using the view model passed into its constructor for data
 * binding.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.ProgramSetup;

public partial class TinnitusConfigurationPage : ContentPage
{
	public TinnitusConfigurationPage(TinnitusConfigurationViewModel tinnitusConfigurationViewModel)
	{
		// The binding context is set before the XAML is loaded, so bindings resolve against it as
		// soon as they are created.
		BindingContext = tinnitusConfigurationViewModel;

		InitializeComponent();
	}
}
