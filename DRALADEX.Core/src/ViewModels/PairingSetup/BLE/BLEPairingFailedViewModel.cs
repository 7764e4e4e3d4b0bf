using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Navigation.Contracts;
using Component.Core.Navigation;
using DRALADEX.Core.Localization;
using RENBEVIA = WSA;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE;

public class BLEPairingFailedViewModel : BaseViewModel
{
    private readonly INavigationService _navigationService;
    private readonly ILocalizationService _localizationService;
    private string _combinedSemanticDescription;
    private string _pairedHaName = string.Empty;

    /// <summary>
    /// Initializes a new instance of the <see cref="BLEPairingFailedViewModel"/> class.
    /// </summary>
    /// <param name="navigationService">Service to navigate to pages in the application.</param>
    /// <param name="localizationService">The localization service.</param>
    public BLEPairingFailedViewModel(INavigationService navigationService,
        ILocalizationService localizationService)
    {
        _navigationService = navigationService;
        _localizationService = localizationService;
        InitializeCommands();
    }

    #region Public Properties

    /// <summary>
    /// Gets the Cancel Command.
    /// </summary>
    public ICommand CancelCommand { get; private set; }

    /// <summary>
    /// Gets the Retry Command.
    /// </summary>
    public ICommand RetryCommand { get; private set; }

    /// <summary>
    /// Gets or sets the name of the paired HI.
    /// </summary>
    public string PairedHIName
    {
        get => _pairedHaName;
        set => SetProperty(ref _pairedHaName, value);
    }

    /// <summary>
    /// Gets or sets the combining semantic description.
    /// </summary>
    public string CombinedSemanticDescription
    {
        get => _combinedSemanticDescription;
        set => SetProperty(ref _combinedSemanticDescription, value);
    }

    #endregion

    #region Command Methods

    /// <summary>
    /// Initialzed the commands.
    /// </summary>
    private void InitializeCommands()
    {
        CancelCommand = new AsyncCommand(_ => OnCancelButtonClicked());
        RetryCommand = new AsyncCommand(_ => OnRetryButtonClicked());
    }

    /// <summary>
    /// Event handler for Cancel button when clicked.
    /// </summary>
    /// <returns>Task of type void.</returns>
    private Task OnCancelButtonClicked()
    {
        // Cancel leaves the pairing flow and opens the setup selection page.
        return _navigationService.NavigateAsync(DraladexViewPaths.SetupSelectionPage);
    }

    /// <summary>
    /// Event handler for Retry button when clicked.
    /// </summary>
    /// <returns>Task of type void.</returns>
    private Task OnRetryButtonClicked()
    {
        // Retry restarts from the discovered devices list rather than repeating the last attempt
        // directly.
        return _navigationService.NavigateAsync(DraladexViewPaths.DiscoveredDevicesPage);
    }

    #endregion

    /// <inheritdoc/>
    public override Task OnNavigatedTo(INavigationParameters parameters)
    {
        // The payload must be a Tuple<string, int>. Otherwise the name stays as it was (initially
        // empty) and the description stays unset.
        if (!parameters.TryGetPayload<Tuple<string, int>>(out var pairedHIDetails))
        {
            return Task.CompletedTask;
        }

        // Only the name is used, and the integer in Item2 is ignored.
        PairedHIName = pairedHIDetails.Item1;
        // The keys are passed as plain strings. With a name of "Left", the description reads
        // "<failed text>. Left. <instruction text>".
        CombinedSemanticDescription = $"{_localizationService.GetLocalizedString("BLEPairingWizard_FailedConnection")}." +
           $" {PairedHIName}." +
           $" {_localizationService.GetLocalizedString("BLEPairingWizard_FailInstruction")}";
        // The logged line includes the device name shown to the user.
        RENBEVIA.Foundation.Logger.Log.Message("Ble Pairing failed Semantic Description : " + CombinedSemanticDescription);
        return Task.CompletedTask;
    }
}
