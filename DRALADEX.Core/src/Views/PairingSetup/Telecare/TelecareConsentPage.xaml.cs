/*
 * Shows the telecare consent screen, with the injected view model as the data source for the
 * layout's bindings.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;

namespace DRALADEX.Core.Views.PairingSetup.Telecare;

public partial class TelecareConsentPage : AppBaseContentPage
{
	public TelecareConsentPage(TelecareConsentViewModel telecareConsentViewModel)
	{
		BindingContext = telecareConsentViewModel;
		InitializeComponent();
	}
}
