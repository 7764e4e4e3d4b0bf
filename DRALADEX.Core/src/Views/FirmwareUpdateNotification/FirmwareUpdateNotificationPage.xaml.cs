/*
 * A MAUI page that takes its view model through the constructor, sets it as the binding context,
 * then loads the XAML layout.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.FirmwareUpdateNotification.ViewModels;

namespace DRALADEX.Core.Views.FirmwareUpdateNotification;

public partial class FirmwareUpdateNotificationPage : ContentPage
{
    public FirmwareUpdateNotificationPage(FirmwareUpdateNotificationViewModel fWUpdateNotificationScreenViewModel)
    {
        // The context is set before the XAML loads, so bindings find the view model when they are
        // created.
        BindingContext = fWUpdateNotificationScreenViewModel;
        
        InitializeComponent();
    }
}
