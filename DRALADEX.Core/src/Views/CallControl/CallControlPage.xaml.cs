/*
 * Builds the call control page, taking its view model by constructor injection as the page's
 * binding source.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.Services.Localization;
using WSA.Foundation.Bluetooth.Abstractions.Models;

using DRALADEX.Core.ViewModels.CallControl;
namespace DRALADEX.Core.Views.CallControl;

public partial class CallControlPage : AppBaseContentPage
{
	public CallControlPage(CallControlViewModel callControlViewModel)
	{
		// Set before InitializeComponent so bindings declared in XAML find this view model as soon
		// as they are created.
		BindingContext = callControlViewModel;
		InitializeComponent();
	}
}
