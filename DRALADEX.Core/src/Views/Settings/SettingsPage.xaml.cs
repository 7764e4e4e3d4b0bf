/*
 * A MAUI settings page that binds to its view model and tells it whenever the page appears or
 * disappears.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels.Settings;

using DRALADEX.Core.ViewModels;
namespace DRALADEX.Core.Views.Settings;

public partial class SettingsPage : AppBaseContentPage
{
    private readonly SettingsViewModel _settingsViewModel;

    public SettingsPage(SettingsViewModel settingsViewModel)
    {
        // The binding context is set before InitializeComponent, so bindings in the markup attach
        // to the view model as they are built.
        BindingContext = _settingsViewModel = settingsViewModel;
        InitializeComponent();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _settingsViewModel.OnSettingsOpened();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _settingsViewModel.OnSettingsClosed();
    }
}
