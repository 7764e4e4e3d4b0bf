/*
 * Shows the pairing success screen, bound to its injected view model, and moves screen-reader
 * focus to the main layout after navigation arrives.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.PairingSetup;

namespace DRALADEX.Core.Views.PairingSetup;

public partial class ConnectionSuccessPage : AppBaseContentPage
{
    public ConnectionSuccessPage(ConnectionSuccessViewModel connectionSuccessViewModel)
    {
        BindingContext = connectionSuccessViewModel;
        InitializeComponent();
    }
    
    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Done after the base call, so screen-reader focus moves only once navigation to the page
        // has finished.
        ConnectionSuccessStackLayout.SetSemanticFocus();
    }
}
