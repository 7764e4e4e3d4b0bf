/*
 * MAUI page that binds the view model it is given and then builds its XAML-declared content.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.FirmwareUpdateNotification.ViewModels;

namespace DRALADEX.Core.Views.FirmwareUpdateNotification;

public partial class FirmwareUpdateNotificationDebugPage : ContentPage
{
    public FirmwareUpdateNotificationDebugPage(FirmwareUpdateNotificationDebugViewModel vm)
    {
        // Assigned before InitializeComponent so XAML bindings resolve against the view model as
        // soon as they are created.
        BindingContext = vm;
        InitializeComponent();
    }
}
