/*
 * Creates the telecare personal-data consent page and makes the supplied view model its binding
 * source before loading the page's markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint;

public partial class TelecareConsentPersonalDataPage
{
	public TelecareConsentPersonalDataPage(TelecareConsentPersonalDataViewModel telecareConsentPersonalDataViewModel)
	{
		// Assigned before InitializeComponent, so controls built from the markup inherit the view
		// model as soon as they are added.
		BindingContext = telecareConsentPersonalDataViewModel;

		InitializeComponent();
	}
}
