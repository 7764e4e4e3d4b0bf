/*
 * Starts the BLE pairing flow and records that choice. It sets BLE as the current setup type on
 * the shared AppStatus. It then sends a "Setup Selection" regulatory tracking event carrying the
 * pairing type, and navigates to the discovered devices page.
 */
using PairingType = Component.Contracts.Models.PairingType;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Navigation.Contracts;

namespace DRALADEX.Core.Services.Managers;

public class BleConnectionNavigationService : IBleConnectionNavigationService
{
    private readonly AppStatus                  _appStatus;
    private readonly INavigationService         _navigationService;
    private readonly IRegulatoryDataTrackingService _regulatoryDataTrackingService;

    public BleConnectionNavigationService(AppStatus appStatus,  INavigationService navigationService,
        IRegulatoryDataTrackingService regulatoryDataTrackingService)
    {
        _appStatus               = appStatus;
        _navigationService       = navigationService;
        _regulatoryDataTrackingService = regulatoryDataTrackingService;
    }

    #region Public Methods [Navigation]
    
    public async Task NavigateToBlePairingWorkFlow()
    {
        // The setup type is stored before tracking and navigation, so the state already reads BLE
        // when the discovered devices page opens.
        _appStatus.currentSetupType = PairingType.BLE;
        TrackPairingTypeEvent(PairingType.BLE.ToString()); 
        await _navigationService.NavigateAsync(DraladexViewPaths.DiscoveredDevicesPage);
    }

    #endregion
    
    #region Private Methods [Tracking]
    
    private void TrackPairingTypeEvent(string pairingType)
    {
        // The event name and key are fixed strings, and the value is the enum name, so this flow
        // always records "BLE".
        _regulatoryDataTrackingService.TrackRegulatoryData("Setup Selection",
            new Dictionary<string, string> { { "Pairing Type", pairingType } });
    }

    #endregion
    
}
