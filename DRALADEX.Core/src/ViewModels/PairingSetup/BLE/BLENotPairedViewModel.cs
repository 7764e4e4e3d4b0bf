using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Core.Localization;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE;

public class BLENotPairedViewModel : BaseViewModel
{
    private readonly IBluetoothAdapterService _bluetoothAdapterService;
    private readonly INavigationService _navigationService;
    private readonly IPlatformService _platformService;
    private readonly ILocalizationService _localizationService;
    private readonly IUiThreadService _uiThreadService;
    private DisplayDiscoveryResult _discoveryResult;
    private string _bleInstructionText;

    /// <summary>
    /// Initializes a new instance of the <see cref="BLENotPairedViewModel"/> class.
    /// </summary>
    /// <param name="platformService">Service to retrieve OS environment.</param>
    /// <param name="navigationService">Service to navigate to pages in the application.</param>
    /// <param name="bluetoothAdapterService">Service to access the Bluetooth adapter.</param>
    /// <param name="localizationService">The localization service.</param>
    /// <param name="uiThreadService">Service to run code on the UI thread.</param>
    public BLENotPairedViewModel(
        IPlatformService platformService,
        INavigationService navigationService,
        IBluetoothAdapterService bluetoothAdapterService,
        ILocalizationService localizationService,
        IUiThreadService uiThreadService)
    {
        _platformService = platformService;
        _navigationService = navigationService;
        _bluetoothAdapterService = bluetoothAdapterService;
        _localizationService = localizationService;
        _uiThreadService = uiThreadService;

        // The settings path is fixed at construction, using the same version rule as the
        // instructions page.
        SetInstructionPath();
        InitializeCommands();
    }

    #region Public Properties

    /// <summary>
    /// Gets the ShowMeInstructions AsyncCommand
    /// </summary>
    public IAsyncCommand ShowMeInstructionsCommand { get; private set; }

    /// <summary>
    /// Gets the Continue AsyncCommand.
    /// </summary>
    public IAsyncCommand ContinueCommand { get; private set; }

    /// <summary>
    /// Set Ble instructions start value.
    /// </summary>
    
    public string BleInstructionText
    {
        get => _bleInstructionText;
        set => SetProperty(ref _bleInstructionText, value);
    }

    /// <summary>
    /// Gets the BleInstructionsSettingsPath,
    /// </summary>
    public string BleInstructionsSettingsPath { get; set; }

    #endregion

    /// <summary>
    /// Set instruction paths based on OS/API version.
    /// </summary>
    private void SetInstructionPath()
    {
        // The literal 13 repeats menuChangedIosVersion from BLEInstructionsPageViewModel, so both
        // need to change together.
        BleInstructionsSettingsPath = _localizationService.GetLocalizedString((_platformService.GetApiVersion() >= 13) ?
           LocalizationKeys.BluetoothInstructionsIosSettingsPath2 :
        LocalizationKeys.BluetoothInstructionsIosSettingsPath1);
    }

    #region Command

    private async Task PerformPairing()
    {
        // Navigation to the pairing page waits until the enable request completes, and the request
        // cannot be cancelled from this screen.
        await _bluetoothAdapterService.RequestTheUserToEnableBluetooth(CancellationToken.None);

        INavigationParameters parameters = new NavigationParameters().RemoveFromNavigationStack(true);

        // The discovery result is forwarded only when one arrived through OnNavigatedTo; otherwise
        // the pairing page gets no "DiscoveryResult" key.
        if (_discoveryResult != null)
        {
            parameters.Add("DiscoveryResult", _discoveryResult);
        }

        // Navigation runs through the UI thread service because it follows an awaited adapter
        // call.
        await _uiThreadService.ExecuteOnUiThread(async () => await _navigationService.NavigateAsync(DraladexViewPaths.BLEPairingPage, parameters));
    }

    /// <summary>
    /// Intializes the Show me Instructions and Continue commands
    /// </summary>
    private void InitializeCommands()
    {
        ShowMeInstructionsCommand = new AsyncCommand(_ => ShowMeInstructionsCommandClicked());
        ContinueCommand = new AsyncCommand(_ => ContinueCommandClicked());
    }
    /// <summary>
    /// Event handler for Show me Instructions Button click.
    /// </summary>
    private Task ShowMeInstructionsCommandClicked()
    {
        return _navigationService.NavigateAsync(DraladexViewPaths.BLEInstructionsPage);
    }
    /// <summary>
    /// Event handler for Continue button click.
    /// </summary>
    private async Task ContinueCommandClicked()
    {
        await PerformPairing();
    }
    #endregion

    /// <summary>
    /// When the parameters carry no discovery result, any earlier value is kept and reused by the
    /// next Continue.
    /// </summary>
    public override Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Extract DisplayDiscoveryResult from navigation parameters
        if (parameters != null && parameters.TryGetValue("DiscoveryResult", out DisplayDiscoveryResult discoveryResult))
        {
            // Store the discovery result for later use in PerformPairing
            _discoveryResult = discoveryResult;
        }

        // The base implementation is not called here.
        return Task.CompletedTask;
    }
}
