using Microsoft.Maui.Controls;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.ViewModels.Settings.AppSettings;
using DRALADEX.Core.Views.Behaviors;

namespace DRALADEX.Core.Views.Settings.AppSettings;

/// <summary>
/// Code behind for creating AppSettingsPage
/// </summary>
public partial class AppSettingsPage : AppBaseContentPage
{
    /// <summary>
    /// Constructor 
    /// </summary>
    public AppSettingsPage(AppSettingsPageViewModel viewModel)
    {
        // BindingContext is set before InitializeComponent so the compiled x:DataType bindings
        // resolve against this view model on first load.
        BindingContext = viewModel;
        InitializeComponent();
    }
}
