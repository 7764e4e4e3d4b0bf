/*
 * Runs a Bluetooth scan for new hearing systems while its page is shown and lists each result as a
 * display entry. Navigating to the page cancels any earlier scan, clears the list and starts a
 * fresh scan with a new cancellation token; leaving the page or picking a device cancels that
 * token. Results arrive through a callback, are converted, and are added on the UI thread,
 * replacing any entry with the same discovery id. Selecting an entry navigates to the BLE pairing
 * page with the entry under the "DiscoveryResult" parameter.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Navigation.Contracts;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE;

/// <summary>
/// Lists the hearing systems the Bluetooth scan finds while the page is shown; picking one goes
/// back to the pairing page with that discovery result.
/// </summary>
public class DiscoveredDevicesPageViewModel : BaseViewModel
{
    private readonly IPairingFacade _pairingFacade;
    private readonly IDisplayDiscoveryResultFactory _displayDiscoveryResultFactory;
    private readonly INavigationService _navigationService;
    private readonly IUiThreadService _uiThreadService;
    /// <summary>
    /// Replaced on each visit to the page; its token is the one handed to the scan, so cancelling
    /// it is how the scan is stopped.
    /// </summary>
    private CancellationTokenSource _discoveryCancellation;
    private DisplayDiscoveryResult _selectedDevice;

    public DiscoveredDevicesPageViewModel(IPairingFacade pairingFacade, IDisplayDiscoveryResultFactory displayDiscoveryResultFactory,
        INavigationService navigationService, IUiThreadService uiThreadService, ILocalizationService localizationService)
    {
        _pairingFacade = pairingFacade;
        _displayDiscoveryResultFactory = displayDiscoveryResultFactory;
        _navigationService = navigationService;
        _uiThreadService = uiThreadService;
        Title = localizationService.GetLocalizedString(LocalizationKeys.DiscoveredDevicesLoadingText);
    }

    public string Title { get; }

    public ObservableCollection<DisplayDiscoveryResult> DiscoveredDevices { get; } = new ObservableCollection<DisplayDiscoveryResult>();

    public DisplayDiscoveryResult SelectedDevice
    {
        get => _selectedDevice;
        set
        {
            // Navigation starts only when SetValue reports a change and the new value is not null,
            // so clearing the selection does not navigate.
            if (SetValue(ref _selectedDevice, value) && value != null)
            {
                // The navigation task is discarded, so the setter returns at once.
                _ = OnDeviceSelected(value);
            }
        }
    }

    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        await base.OnNavigatedTo(parameters);
        // Cancelling first stops a scan left over from an earlier visit before its token source is
        // replaced.
        _discoveryCancellation?.Cancel();
        _discoveryCancellation = new CancellationTokenSource();
        DiscoveredDevices.Clear();
        // The scan task is not awaited, so OnNavigatedTo completes while the scan keeps running;
        // the callback's first argument is ignored.
        _ = _pairingFacade.FindNewHearingSystemsAsync(_discoveryCancellation.Token, (_, result) => OnDiscoveryResultChanged(result));
    }

    public override Task OnNavigatedFrom(INavigationParameters parameters)
    {
        _discoveryCancellation?.Cancel();
        return base.OnNavigatedFrom(parameters);
    }

    /// <summary>
    /// A result seen again (same discovery id) replaces its earlier entry.
    /// </summary>
    private void OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
    {
        // The conversion runs on the callback's thread; only the collection changes are moved to
        // the UI thread.
        var displayResult = _displayDiscoveryResultFactory.CreateDiscoveryResult(discoveryResult);
        _ = _uiThreadService.ExecuteOnUiThread(() =>
        {
            // Ids are compared with the static Equals, so two null ids count as equal. A result
            // reported twice ends up as one entry, moved to the end of the list because it is
            // removed and added again.
            var earlier = DiscoveredDevices.FirstOrDefault(d => Equals(d.DiscoveryResult.Id, discoveryResult.Id));
            if (earlier != null)
            {
                DiscoveredDevices.Remove(earlier);
            }

            DiscoveredDevices.Add(displayResult);
        });
    }

    private Task OnDeviceSelected(DisplayDiscoveryResult device)
    {
        // Stops the scan before leaving, so no more results are added while navigating.
        _discoveryCancellation?.Cancel();
        var parameters = new NavigationParameters { { "DiscoveryResult", device } };
        return _navigationService.NavigateAsync(DraladexViewPaths.BLEPairingPage, parameters);
    }
}
