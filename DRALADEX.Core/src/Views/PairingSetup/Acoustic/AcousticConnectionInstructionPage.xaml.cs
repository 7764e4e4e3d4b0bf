/*
 * Shows an instruction page for the acoustic connection step, taking its view model through the
 * constructor and setting it as the binding context before the page's XAML layout is built.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup.Acoustic;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;

namespace DRALADEX.Core.Views.PairingSetup.Acoustic;

public partial class AcousticConnectionInstructionPage : ContentPage
{
    public AcousticConnectionInstructionPage(AcousticConnectionInstructionViewModel acousticConnectionInstructionViewModel)
    {
		this.BindingContext = acousticConnectionInstructionViewModel;
		InitializeComponent();
	}
}
