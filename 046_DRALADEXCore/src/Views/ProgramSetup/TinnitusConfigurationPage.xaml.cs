namespace DRALADEX.Core.Views.ProgramSetup;

public partial class TinnitusConfigurationPage : ContentPage
{
	public TinnitusConfigurationPage(ViewModels.ProgramSetup.TinnitusConfigurationViewModel tinnitusConfigurationViewModel)
	{
		// Context is set before InitializeComponent so the compiled bindings resolve against it.
		BindingContext = tinnitusConfigurationViewModel;

		InitializeComponent();
	}
}
