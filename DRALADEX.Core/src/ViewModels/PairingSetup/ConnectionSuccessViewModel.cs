using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using Component.Core.Navigation;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Utilities;
using WSA.Foundation.Shared.Abstractions.Models;
using IAppLaunchManager = DRALADEX.Core.Services.Managers.IAppLaunchManager;

namespace DRALADEX.Core.ViewModels.PairingSetup;

/// <summary>
/// Shown once the hearing system is set up: "Let's go" opens the home screen; for a BLE pairing on
/// the Gen10 platform it also offers the streaming activation, with the option to do it later.
/// </summary>
public partial class ConnectionSuccessViewModel : BaseViewModel
{
    private readonly INavigationService _navigationService;
    private readonly IAppLaunchManager _appLaunchManager;

    public ConnectionSuccessViewModel(INavigationService navigationService, IAppLaunchManager appLaunchManager,
        ISettingsItemFactory settingsItemFactory, IFoundationConfigurationManager foundationConfigurationManager,
        IHiPlatformService hiPlatformService)
    {
        _navigationService = navigationService;
        _appLaunchManager = appLaunchManager;

        // Same rule as the help menu's streaming entry: BLE pairing on Gen10 only.
        HearingSystemSupportsBtClassicStreaming = foundationConfigurationManager.PairingType.IsBlePairingType()
                                                  && hiPlatformService.GetPlatform() == Platform.Gen10;
        if (HearingSystemSupportsBtClassicStreaming)
        {
            ActivateStreamingListItem = settingsItemFactory.GetSettingsListModel(SettingsCellId.ActivateStreaming);
        }
    }

    public bool HearingSystemSupportsBtClassicStreaming { get; }

    public SettingsListModel ActivateStreamingListItem { get; }

    [RelayCommand]
    private Task ActivateStreaming()
    {
        var parameters = new NavigationParameters { { "WithActivateLaterOption", true } };
        return _navigationService.NavigateAsync(DraladexViewPaths.ActivateStreamingInformationPage, parameters);
    }

    [RelayCommand]
    private Task LetsGo()
    {
        return _appLaunchManager.NavigateToHomeScreen();
    }
}
