/*
 * Shows the wellbeing settings page, using a view model handed in by the caller as the source for
 * all its bindings.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Settings.Wellbeing;

namespace DRALADEX.Core.Views.Settings.Wellbeing;

public partial class WellbeingSettingsPage : AppBaseContentPage
{
    public WellbeingSettingsPage(WellbeingSettingsPageViewModel wellbeingSettingsViewModel)
    {
        // The binding source is set before the XAML loads, so the page's bindings see the view
        // model as soon as they are created.
        BindingContext = wellbeingSettingsViewModel;
        InitializeComponent();
    }
}
