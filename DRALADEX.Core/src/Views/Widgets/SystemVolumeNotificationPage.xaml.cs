/*
 * Code-behind for a page that shows and sets the device's system volume with a slider. The
 * constructor resolves services from BasicLocator, builds the view model from them and makes it
 * the binding context. When a slider drag ends, the chosen value goes to the device volume manager
 * first and then to the view model. Each time the page appears, the view model is refreshed from
 * the device's current volume. The accept button's handlers switch its background color while it
 * is held.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels.Widgets;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Views.Widgets;

public partial class SystemVolumeNotificationPage
{
    private IColors _colors;
    private readonly SystemVolumeNotificationViewModel _viewModel;
    private IDeviceVolumeManager _deviceVolumeManager;
    private ISoundPlayManager _soundPlayManager;
    private INativeActivityIndicator _activityIndicator;

    public SystemVolumeNotificationPage()
    {
        InitializeComponent();

        // Must run before the view model is built, because the constructor passes the fields it
        // fills into the view model.
        ResolveContainerObjects();

        var taskService = BasicLocator.CurrentBasic.CreateInstance<DRALADEX.Core.Services.Utilities.ITaskService>();
        var screenReader = BasicLocator.CurrentBasic.CreateInstance<Microsoft.Maui.Accessibility.ISemanticScreenReader>();
        var localizationService = BasicLocator.CurrentBasic.CreateInstance<Component.Contracts.ILocalizationService>();

        _viewModel = new SystemVolumeNotificationViewModel(_deviceVolumeManager, _soundPlayManager, taskService, _activityIndicator, screenReader, localizationService);

        BindingContext = _viewModel;
        SystemVolumeSlider.DragCompleted += SystemVolumeSlider_DragCompleted;
    }

    private void SystemVolumeSlider_DragCompleted(object sender, EventArgs e)
    {
        // Slider.Value is a double, so the cast truncates toward zero: 42.9 becomes 42.
        int currentDeviceVolume = (int)(sender as Slider).Value;

        _deviceVolumeManager.SetDeviceVolume(currentDeviceVolume);

        _viewModel.SetVolumeChangeValue(currentDeviceVolume);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Removing first keeps a single subscription even though the constructor already
        // subscribed and OnAppearing can run many times.
        SystemVolumeSlider.DragCompleted -= SystemVolumeSlider_DragCompleted;
        SystemVolumeSlider.DragCompleted += SystemVolumeSlider_DragCompleted;

        _viewModel.SetVolumeLevel(System.Convert.ToSingle(_deviceVolumeManager.GetDeviceCurrentVolume()));
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // The handler is detached while the page is hidden, and OnAppearing attaches it again.
        SystemVolumeSlider.DragCompleted -= SystemVolumeSlider_DragCompleted;
    }

    private void ResolveContainerObjects()
    {
        _activityIndicator = BasicLocator.CurrentBasic.CreateInstance<INativeActivityIndicator>();
        _colors = BasicLocator.CurrentBasic.CreateInstance<IColors>();
        _deviceVolumeManager = BasicLocator.CurrentBasic.CreateInstance<IDeviceVolumeManager>();
        _soundPlayManager = BasicLocator.CurrentBasic.CreateInstance<ISoundPlayManager>();
    }

    private void OnAcceptButtonPressed(object sender, EventArgs e)
    {
        (sender as Button).BackgroundColor = _colors.ControlEventsColor;
    }

    /// <summary>
    /// Restores the primary color that the pressed handler replaced.
    /// </summary>
    private void OnAcceptButtonReleased(object sender, EventArgs e)
    {
        (sender as Button).BackgroundColor = _colors.PrimaryAppColor;
    }
}
