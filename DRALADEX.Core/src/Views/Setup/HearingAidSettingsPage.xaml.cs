/*
 * Setup page that receives its view model through the constructor and binds its XAML to it.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Setup;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Setup;

public partial class HearingAidSettingsPage : AppBaseContentPage
{
	public HearingAidSettingsPage(HearingAidSettingsPageViewModel hearingAidsSettingsViewModel)
	{
		// Assigned before InitializeComponent, so XAML bindings find the view model as soon as
		// they are created.
		BindingContext = hearingAidsSettingsViewModel;
		InitializeComponent();
	}
}
