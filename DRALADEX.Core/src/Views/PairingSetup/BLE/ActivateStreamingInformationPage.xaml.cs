/*
 * MAUI page whose constructor receives its view model, binds to it, then builds the XAML-declared
 * UI.
 */
using Microsoft.Maui.Controls;
namespace DRALADEX.Core.Views.PairingSetup.BLE;

public partial class ActivateStreamingInformationPage
    : AppBaseContentPage
{
    public ActivateStreamingInformationPage(ViewModels.PairingSetup.BLE.ActivateStreamingInformationViewModel viewModel)
        : base()
    {
        // Set before InitializeComponent, so XAML bindings find the view model as soon as they are
        // created.
        BindingContext = viewModel;
        InitializeComponent();
    }
}
