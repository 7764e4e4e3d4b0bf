/*
 * Drives a control-center panel that shows each hearing-aid side's Bluetooth connection and
 * battery state, plus one shared info message. The constructor tags the two battery items with
 * their ear side and subscribes to hearing-system and overall connection-state changes. OnExpanded
 * marks the view visible and runs SetupViewModel, which re-subscribes to per-device connection and
 * battery events, chooses the monaural model and fills in battery and connection items. Later
 * events update the per-side models and rewrite InfoContent from several paths, so the text shown
 * is whichever path wrote it last. Changes to the hearing system re-run setup only while the view
 * is visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using AsyncAwaitBestPractices.MVVM;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Maui.Devices;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Controls;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using ConnectionStatus = BleWrapper.Core.Models.ConnectionStatus;
using static BleWrapper.Core.TaskExtensions;

namespace DRALADEX.Core.ViewModels.ControlCenter;

public partial class ControlCenterViewModel : ObservableObject
{
    /// <summary>
    /// Prefix put in front of log messages from this view model.
    /// </summary>
    private const string Header = $"[{nameof(ControlCenterViewModel)}]";
    /// <summary>
    /// Sentinel returned by GetBatteryLevelAsync when no reading is available; UpdateBatteryIcon
    /// sends any value of zero or below to the unknown-battery icon.
    /// </summary>
    private const int InvalidBatteryLevel = -1;
    private const string BatteryPercentageSuffix = "%";
    private const string BluetoothDisconnectedIcon = "baseline_bluetooth_disabled_white_24";
    private const string BatteryUnknownIcon = "battery_unknow_white";

    /// <summary>
    /// Keys run from 100 down to 0, so the first key below level + 1 is the largest key not above
    /// the level. For example, 57 matches 50 and 100 matches 100.
    /// </summary>
    private static readonly Dictionary<int, string> BatteryLevels = new()
    {
        { 100, "battery_100_white" },
        { 90, "battery_90_white" },
        { 80, "battery_80_white" },
        { 70, "battery_70_white" },
        { 60, "battery_60_white" },
        { 50, "battery_50_white" },
        { 40, "battery_40_white" },
        { 30, "battery_30_white" },
        { 20, "battery_20_white" },
        { 10, "battery_10_white" },
        { 0, "battery_0_white" },
        { int.MinValue, "battery_unknow_white" }
    };

    [ObservableProperty]
    private bool _isInfoContentVisible;

    [ObservableProperty]
    private bool _isBluetoothIconVisible;

    [ObservableProperty]
    private string _infoContent;

    [ObservableProperty]
    private string _bluetoothIcon;

    [ObservableProperty]
    private bool _isViewVisible;

    [ObservableProperty]
    private BluetoothAndBatteryStatusModel _leftBluetoothAndBatteryStatusModel;

    [ObservableProperty]
    private BluetoothAndBatteryStatusModel _rightBluetoothAndBatteryStatusModel;

    [ObservableProperty]
    private BluetoothAndBatteryStatusModel _monauralBluetoothAndBatteryStatusModel;

    /// <summary>
    /// Keeps the monaural flag in step on all three status models, but only when the value actually
    /// changes.
    /// </summary>
    public bool IsMonaural
    {
        get => _isMonaural;
        set
        {
            if (SetProperty(ref _isMonaural, value))
            {
                if (LeftBluetoothAndBatteryStatusModel is not null)
                {
                    LeftBluetoothAndBatteryStatusModel.IsMonaural = value;
                }

                if (RightBluetoothAndBatteryStatusModel is not null)
                {
                    RightBluetoothAndBatteryStatusModel.IsMonaural = value;
                }

                if (MonauralBluetoothAndBatteryStatusModel is not null)
                {
                    MonauralBluetoothAndBatteryStatusModel.IsMonaural = value;
                }
            }
        }
    }

    /// <summary>
    /// Created here rather than injected, and shared by both sides, so its text always reflects the
    /// side that was updated last.
    /// </summary>
    private readonly ConnectionStatusControlCenterItem _connectionStateItem;
    private readonly ILocalizationService _localizationService;
    private readonly IConnectionStateProvider _connectionStateProvider;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IRulesetVersionInfoService _rulesetVersionInfoService;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IConfigurationService _configurationService;
    private readonly IHiPlatformService _hiPlatformService;
    private bool _isMonaural;
    private readonly IBluetoothAndBatteryStatusModelFactory _bluetoothAndBatteryStatusModelFactory;
    /// <summary>
    /// The injected battery items have their EarSide fixed in the constructor, and GetBatteryItem
    /// selects between them.
    /// </summary>
    private readonly BatteryControlCenterItem _rightBatteryStateItem;
    private readonly BatteryControlCenterItem _leftBatteryStateItem;
    private readonly INavigationService _navigationService;

    public event EventHandler? InfoContentToggled;


    public ControlCenterViewModel(IHearingSystemProvider hearingSystemProvider, BatteryControlCenterItem leftBatteryStateItem, BatteryControlCenterItem rightBatteryStateItem, ILocalizationService localizationService, IConnectionStateProvider connectionStateProvider, IFoundationConfigurationManager foundationConfigurationManager, IRulesetVersionInfoService rulesetVersionInfoService, IConfigurationService configurationService, IHiPlatformService hiPlatformService, IBluetoothAndBatteryStatusModelFactory bluetoothAndBatteryStatusModelFactory, INavigationService navigationService)
    {
        _connectionStateItem = new ConnectionStatusControlCenterItem();
        _hearingSystemProvider = hearingSystemProvider;
        _localizationService = localizationService;
        _connectionStateProvider = connectionStateProvider;
        _foundationConfigurationManager = foundationConfigurationManager;
        _rulesetVersionInfoService = rulesetVersionInfoService;
        _rightBatteryStateItem = rightBatteryStateItem;
        _rightBatteryStateItem.EarSide = Side.Right;
        _leftBatteryStateItem = leftBatteryStateItem;
        _leftBatteryStateItem.EarSide = Side.Left;
        _configurationService = configurationService;
        _hiPlatformService = hiPlatformService;
        _bluetoothAndBatteryStatusModelFactory = bluetoothAndBatteryStatusModelFactory;
        _navigationService = navigationService;
        Init();
    }

    /// <summary>
    /// Creates the left and right models and marks both as BLE-paired until SetUpConnectionItem
    /// finds acoustic pairing. Each handler is removed before it is added so that a repeat call
    /// never doubles it.
    /// </summary>
    private void Init()
    {
        LeftBluetoothAndBatteryStatusModel = _bluetoothAndBatteryStatusModelFactory.CreateModel(Side.Left);
        RightBluetoothAndBatteryStatusModel = _bluetoothAndBatteryStatusModelFactory.CreateModel(Side.Right);
        LeftBluetoothAndBatteryStatusModel.IsBlePairing = RightBluetoothAndBatteryStatusModel.IsBlePairing = true;
        _hearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
        _hearingSystemProvider.ArcHearingSystemChanged -= OnArcHearingSystemChanged;
        _connectionStateProvider.ConnectionStateChanged -= OnConnectionStateChanged;
        _hearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        _hearingSystemProvider.ArcHearingSystemChanged += OnArcHearingSystemChanged;
        _connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
    }

    /// <summary>
    /// Shows the info panel automatically only the first time it applies. The persisted flag is set
    /// to true right away, so later openings start with the panel hidden.
    /// </summary>
    private async Task InitInfoContent()
    {
        if (!IsViewVisible)
        {
            return;
        }

        // The panel is hidden first, so it stays hidden when the stored flag is already true.
        IsInfoContentVisible = false;
        var isInfoContentShown = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsInfoContentShown);
        if (!isInfoContentShown)
        {
            IsInfoContentVisible = true;
            await _configurationService.SetConfiguration(ConfigurationKeys.IsInfoContentShown, true);
        }
    }

    /// <summary>
    /// On HaD13 hardware, picks the D13 message and shows the Bluetooth-on icon. On other hardware
    /// it picks the general message and leaves the icon hidden.
    /// </summary>
    private void UpdateDefaultInfoContent()
    {
        IsBluetoothIconVisible = false;
        var headerMessageKey = _hiPlatformService.IsHaD13()
            ? LocalizationKeys.InfoMessageD13
            : LocalizationKeys.InfoMessageGeneral;
        if (_hiPlatformService.IsHaD13())
        {
            BluetoothIcon = "bluetooth_on.png";
            IsBluetoothIconVisible = true;
        }

        // The raw string literal drops the indentation, so the result is just the localized text.
        InfoContent = $"""
                       {_localizationService.GetLocalizedString(headerMessageKey)}
                       """;
    }

    [RelayCommand]
    private async Task OnCloseControlCenter()
    {
        // The panel is hidden only after navigation back completes. IsViewVisible is left as it
        // is.
        await _navigationService.GoBackAsync();
        IsInfoContentVisible = false;
    }

    [RelayCommand]
    private void OnToggleInfoContent()
    {
        // Listeners are notified only after the flag has flipped, so they read the new value.
        IsInfoContentVisible = !IsInfoContentVisible;
        InfoContentToggled?.Invoke(this, EventArgs.Empty);
    }

    [RelayCommand]
    private async Task OnScrolling()
    {
        // Scrolling refreshes the panel only on Android, and only when the main display height (in
        // pixels) is greater than 400.
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            if (DeviceDisplay.MainDisplayInfo.Height > 400)
            {
                await SetupViewModel();
            }
        }
    }

    /// <summary>
    /// Any side other than Left, including unexpected values, resolves to the right item.
    /// </summary>
    private BatteryControlCenterItem GetBatteryItem(Side side) =>
        side switch
        {
            Side.Left => _leftBatteryStateItem,
            _ => _rightBatteryStateItem
        };

    /// <summary>
    /// An async void handler, so the raising provider cannot await the refresh. SetupViewModel
    /// catches and logs its own exceptions.
    /// </summary>
    private async void OnArcHearingSystemChanged(object? sender, ArcHearingSystemChangedEventArgs e)
    {
        if (IsViewVisible)
        {
            await SetupViewModel();
        }
    }

    private async void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs e)
    {
        if (IsViewVisible)
        {
            await SetupViewModel();
        }
    }

    /// <summary>
    /// Called when the panel opens. IsViewVisible must be set before SetupViewModel, because
    /// InitInfoContent and the hearing-system handlers do nothing while it is false.
    /// </summary>
    public async Task OnExpanded()
    {
        IsViewVisible = true;
        await SetupViewModel();
    }

    /// <summary>
    /// Handles per-device status. The battery update runs first, then the side's icon and model
    /// state, and finally the info text is recomputed, so the text's NotConnected check sees this
    /// side's new state. Errors from version validation are logged here because nothing awaits an
    /// async void handler.
    /// </summary>
    private async void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        await UpdateBatteryIcon(e.Side, e.ConnectionStatus);
        UpdateConnectionIcon(GetConnectionState(e.ConnectionStatus), e.Side);
        UpdateConnectionInfoContent(GetConnectionState(e.ConnectionStatus));
        if (e.ConnectionStatus == ConnectionStatus.Connected && _hearingSystemProvider.BluetoothAvailable)
        {
            Log.Message("Resetting firmware version when connection state is changed.");
            try
            {
                await _rulesetVersionInfoService.ValidateVersionMismatchAsync(_hearingSystemProvider.BleHearingSystem);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }

    /// <summary>
    /// Maps the BLE wrapper's status onto the app's ConnectionState. Any unmapped status becomes
    /// the enum's zero value, which the switches in UpdateConnectionIcon and
    /// UpdateConnectionInfoContent may not match.
    /// </summary>
    private static ConnectionState GetConnectionState(ConnectionStatus connectionStatus) =>
        connectionStatus switch
        {
            ConnectionStatus.Connected => ConnectionState.Connected,
            ConnectionStatus.Disconnected => ConnectionState.Disconnected,
            ConnectionStatus.Connecting => ConnectionState.Connecting,
            _ => default
        };

    /// <summary>
    /// Reacts to the provider's overall connection state whether or not the view is visible. The
    /// battery refresh and the version check are both fire-and-forget, so this handler returns at
    /// once.
    /// </summary>
    private void OnConnectionStateChanged(object? sender, ConnectionStateEventArgs e)
    {
        SetUpBatteryItems().AsFireAndForget();
        if (e.ConnectionState == ConnectionState.Connected && _hearingSystemProvider.BluetoothAvailable)
        {
            Log.Message("Resetting firmware version when connection state is changed.");
            _rulesetVersionInfoService.ValidateVersionMismatchAsync(_hearingSystemProvider.BleHearingSystem, new CancellationTokenSource().Token).SafeFireAndForget();
        }
    }

    /// <summary>
    /// Receives pushed battery levels, which are subscribed in SetupViewModel, and applies them
    /// through the same icon mapping as polled levels.
    /// </summary>
    private void OnBatteryLevelChanged(object? sender, BatteryLevelChangedArgs e)
    {
        UpdateBatteryIcon(e.LevelInPercent, e.Side);
    }

    /// <summary>
    /// Runs on expand, on hearing-system changes and on Android scrolling. Device events are
    /// unsubscribed before subscribing so that repeated runs keep a single handler each. Any
    /// failure is logged and leaves the panel partly updated.
    /// </summary>
    private async Task SetupViewModel()
    {
        try
        {
            await InitInfoContent();
            if (_hearingSystemProvider.BluetoothAvailable)
            {
                _hearingSystemProvider.BleHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
                _hearingSystemProvider.BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
                _hearingSystemProvider.BleHearingSystem.Battery().BatteryLevelChanged -= OnBatteryLevelChanged;
                _hearingSystemProvider.BleHearingSystem.Battery().BatteryLevelChanged += OnBatteryLevelChanged;
            }

            if (_hearingSystemProvider.IsMonaural)
            {
                // The monaural model is assigned before IsMonaural changes, so the setter's
                // propagation reaches it. It is the same instance as the master side's model, not
                // a separate one.
                MonauralBluetoothAndBatteryStatusModel = _hearingSystemProvider.MasterSide == Side.Left ? LeftBluetoothAndBatteryStatusModel : RightBluetoothAndBatteryStatusModel;
                IsMonaural = true;
            }
            else
            {
                IsMonaural = false;
            }

            await SetUpBatteryItems();
            SetUpConnectionItem();
        }
        catch (Exception e)
        {
            Log.Exception(e);
        }
    }
    
    /// <summary>
    /// Sides are titled in sorted order. A single-side system gets the generic battery title and
    /// two sides get left and right titles. Levels are then read one side after the other, and any
    /// read that fails shows as no info.
    /// </summary>
    private async Task SetUpBatteryItems()
    {
        var batteryStateItems = new List<BatteryControlCenterItem>();
        foreach (var side in _hearingSystemProvider.Sides.OrderBy(x => x))
        {
            var batteryStateItem = GetBatteryItem(side);
            // The side count is re-evaluated on every loop pass. With one side the title does not
            // name an ear.
            if (_hearingSystemProvider.Sides.Count() == 1)
            {
                batteryStateItem.Title = _localizationService.GetLocalizedString(LocalizationKeys
                    .StatusWindowBatteryTitle);
            }
            else
            {
                batteryStateItem.Title = side == Side.Left
                    ? _localizationService.GetLocalizedString(LocalizationKeys
                        .StatusWindowLeftBatteryTitle)
                    : _localizationService.GetLocalizedString(LocalizationKeys
                        .StatusWindowRightBatteryTitle);
            }

            batteryStateItems.Add(batteryStateItem);
        }

        // Only sides present in the hearing system get a level. A side that is present but not
        // connected gets the invalid level and shows the unknown icon.
        if (_hearingSystemProvider.HasSide(Side.Left))
        {
            var batteryLevel = await GetBatteryLevelAsync(Side.Left, CancellationToken.None);
            UpdateBatteryIcon(batteryLevel, Side.Left);
        }

        if (_hearingSystemProvider.HasSide(Side.Right))
        {
            var batteryLevel = await GetBatteryLevelAsync(Side.Right, CancellationToken.None);
            UpdateBatteryIcon(batteryLevel, Side.Right);
        }
    }

    /// <summary>
    /// With acoustic pairing there is no BLE link. Both models stop showing BLE state, the
    /// manual-flow instructions replace the info text, and per-side connection icons are left
    /// untouched.
    /// </summary>
    private void SetUpConnectionItem()
    {
        if (_foundationConfigurationManager.PairingType.IsAcoustic())
        {
            LeftBluetoothAndBatteryStatusModel.IsBlePairing = false;
            RightBluetoothAndBatteryStatusModel.IsBlePairing = false;
            IsBluetoothIconVisible = false;
            // The result is a header, a blank line, the disconnected message and three bullet
            // lines.
            InfoContent = InfoContent = $"""
                                          {_localizationService.GetLocalizedString(LocalizationKeys.InfoMessageManualFlowHeader)}

                                          {_localizationService.GetLocalizedString(LocalizationKeys
                                              .InfoMessageDisconnectedMessage)}
                                          • {_localizationService.GetLocalizedString(LocalizationKeys
                                              .InfoMessageDisconnectedBullet1)}
                                          • {_localizationService.GetLocalizedString(LocalizationKeys
                                              .InfoMessageDisconnectedBullet2)}
                                          • {_localizationService.GetLocalizedString(LocalizationKeys
                                              .InfoMessageDisconnectedBullet3)}
                                          """;
            return;
        }

        var connectionState = _connectionStateProvider.ConnectionState;
        // This runs before the per-side icons below are updated, so its NotConnected check sees
        // each model's state from its previous update.
        UpdateConnectionInfoContent(connectionState);
        if (_hearingSystemProvider.HasSide(Side.Left))
        {
            var connectionStateLeft = GetConnectionStateForSide(connectionState, Side.Left);
            UpdateConnectionIcon(connectionStateLeft, Side.Left);
        }

        if (_hearingSystemProvider.HasSide(Side.Right))
        {
            var connectionStateRight = GetConnectionStateForSide(connectionState, Side.Right);
            UpdateConnectionIcon(connectionStateRight, Side.Right);
        }
    }

    /// <summary>
    /// An overall Connecting state overrides both sides. Otherwise each side is Connected or
    /// Disconnected according to its own Bluetooth link.
    /// </summary>
    private ConnectionState GetConnectionStateForSide(ConnectionState initialConnectionState, Side side)
    {
        if (initialConnectionState == ConnectionState.Connecting)
        {
            return ConnectionState.Connecting;
        }
        if (_hearingSystemProvider.BluetoothConnected(side))
        {
            return ConnectionState.Connected;
        }
        return ConnectionState.Disconnected;
    }

    /// <summary>
    /// Returns -1 for a missing side, a side that is not connected, or any exception, so callers
    /// never need to handle failure. On success it returns the device's reported percentage.
    /// </summary>
    private async Task<int> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken)
    {
        try
        {
            if (!_hearingSystemProvider.HasSide(side))
            {
                return InvalidBatteryLevel;
            }


            if (!_hearingSystemProvider.BluetoothConnected(side))
            {
                Log.Message("Cannot update battery level as side is not connected.");
                return InvalidBatteryLevel;
            }

            var batteryLevel = await _hearingSystemProvider.BleHearingSystem.Battery()
                .GetBatteryLevelAsync(side, cancellationToken);
            return batteryLevel.Percentage;
        }
        catch (Exception e)
        {
            Log.Exception(e);
            return InvalidBatteryLevel;
        }
    }

    /// <summary>
    /// The info text is refreshed first. A disconnect blanks the battery to unknown, a connect
    /// reads a fresh level, and Connecting leaves the last battery display as it is.
    /// </summary>
    internal async Task UpdateBatteryIcon(Side side, ConnectionStatus connectionStatus)
    {
        UpdateConnectionInfoContent(GetConnectionState(connectionStatus));
        if (connectionStatus == ConnectionStatus.Disconnected)
        {
            UpdateBatteryIcon(InvalidBatteryLevel, side);
        }
        else if (connectionStatus == ConnectionStatus.Connected)
        {
            var batteryLevel = await GetBatteryLevelAsync(side, CancellationToken.None);
            UpdateBatteryIcon(batteryLevel, side);
        }
    }

    /// <summary>
    /// Writes the localized state onto the shared item and onto the side's model, then sets the
    /// model's state and icon. A state outside the three cases updates only the text. The shared
    /// item's icon is set only on disconnect.
    /// </summary>
    private void UpdateConnectionIcon(ConnectionState connectionState, Side side)
    {
        _connectionStateItem.ConnectionStateText = LocalizeConnectionState(connectionState);
        BluetoothAndBatteryStatusModel bluetoothAndBatteryStatusModel = side == Side.Left ? LeftBluetoothAndBatteryStatusModel : RightBluetoothAndBatteryStatusModel;
        bluetoothAndBatteryStatusModel.BluetoothStatus = _connectionStateItem.ConnectionStateText;
        Log.Message($"{Header} Bluetooth Icon will be updated to: {connectionState}");
        // Any per-side connection update re-enables BLE display for that side, even if
        // SetUpConnectionItem had turned it off.
        bluetoothAndBatteryStatusModel.IsBlePairing = true;
        switch (connectionState)
        {
            case ConnectionState.Connected:
                bluetoothAndBatteryStatusModel.ConnectionState = BluetoothAndBatteryStatusModel.BleConnectionState.Connected;
                bluetoothAndBatteryStatusModel.BluetoothIcon =  "bluetooth_on.png";
                break;

            case ConnectionState.Disconnected:
                _connectionStateItem.ConnectionStateIcon = BluetoothDisconnectedIcon;
                bluetoothAndBatteryStatusModel.ConnectionState = BluetoothAndBatteryStatusModel.BleConnectionState.NotConnected;
                bluetoothAndBatteryStatusModel.BluetoothIcon = "bluetooth_off.png";
                break;

            case ConnectionState.Connecting:
                bluetoothAndBatteryStatusModel.ConnectionState = BluetoothAndBatteryStatusModel.BleConnectionState.Connecting;
                bluetoothAndBatteryStatusModel.BluetoothIcon = "bluetooth_connecting.png";
                break;
        }
    }

    /// <summary>
    /// Picks the info message by priority when connected: low battery first, then disconnected if
    /// either side's model is NotConnected, then the default message. BluetoothIcon is cleared
    /// first and only set again by the disconnected or D13 default paths. A state outside the three
    /// cases only clears the icon.
    /// </summary>
    private void UpdateConnectionInfoContent(ConnectionState connectionState)
    {
        BluetoothIcon = "";
        // Low battery on either side is enough, using the flags last set by UpdateBatteryIcon.
        var hasLowBattery = LeftBluetoothAndBatteryStatusModel.LowBattery || RightBluetoothAndBatteryStatusModel.LowBattery;
        switch (connectionState)
        {
            case ConnectionState.Connected:
            {
                IsBluetoothIconVisible = false;
                if (hasLowBattery)
                {
                    InfoContent = _localizationService.GetLocalizedString(LocalizationKeys.InfoMessagelowBattery);
                }
                else
                {
                    if (LeftBluetoothAndBatteryStatusModel.ConnectionState == BluetoothAndBatteryStatusModel.BleConnectionState.NotConnected ||
                        RightBluetoothAndBatteryStatusModel.ConnectionState == BluetoothAndBatteryStatusModel.BleConnectionState.NotConnected)
                    {
                        // Return rather than break, so the default message is not written over the
                        // disconnected text.
                        SetDisconnectedState();
                        return;
                    }
                    UpdateDefaultInfoContent();
                }
                break;
            }
            case ConnectionState.Disconnected:
            {
                SetDisconnectedState();
                break;
            }
            case ConnectionState.Connecting:
            {
                InfoContent = _localizationService.GetLocalizedString(LocalizationKeys.InfoMessageConnecting);
                IsBluetoothIconVisible = false;
                break;
            }
        }
    }

    /// <summary>
    /// Builds the multi-line disconnected help text (header, blank line, message and three bullets)
    /// and shows the Bluetooth-off icon beside it.
    /// </summary>
    private void SetDisconnectedState()
    {
        InfoContent = $"""
                       {_localizationService.GetLocalizedString(LocalizationKeys.InfoMessageDisconnectedHeader)}

                       {_localizationService.GetLocalizedString(LocalizationKeys.InfoMessageDisconnectedMessage)}
                       • {_localizationService.GetLocalizedString(LocalizationKeys.InfoMessageDisconnectedBullet1)}
                       • {_localizationService.GetLocalizedString(LocalizationKeys.InfoMessageDisconnectedBullet2)}
                       • {_localizationService.GetLocalizedString(LocalizationKeys.InfoMessageDisconnectedBullet3)}
                       """;
        BluetoothIcon = "bluetooth_off.png";
        IsBluetoothIconVisible = true;
    }

    /// <summary>
    /// Turns a percentage into the side's icon and text and sets the low-battery flag. For example,
    /// 57 gives the 50 icon and "57%". A level from 1 to 9 uses the 10 icon, and 0 is treated as 5,
    /// so it shows "5%" with the 10 icon. Negative values show the unknown icon and no-info text.
    /// The result is copied onto the side's model.
    /// </summary>
    private void UpdateBatteryIcon(int batteryLevel, Side side)
    {
        batteryLevel = batteryLevel == 0 ? 5 : batteryLevel;
        BluetoothAndBatteryStatusModel bluetoothAndBatteryStatusModel = side == Side.Left ? LeftBluetoothAndBatteryStatusModel : RightBluetoothAndBatteryStatusModel;
        BatteryControlCenterItem batteryItem = GetBatteryItem(side);
        // Only this side's flag is cleared here. The other side keeps its own value for the
        // low-battery check in UpdateConnectionInfoContent.
        bluetoothAndBatteryStatusModel.LowBattery = false;

        if (batteryLevel > 0)
        {
            var batteryIconLevel = batteryLevel >= 1 && batteryLevel < 10 ? 10 : batteryLevel;
            batteryItem.Icon = BatteryLevels.FirstOrDefault(i => batteryIconLevel + 1 > i.Key).Value;
            batteryItem.Text = $"{batteryLevel}{BatteryPercentageSuffix}";

            // At 20 or below the side is low. The info text then becomes the disconnected help if
            // either side's model is NotConnected, and the low-battery message otherwise.
            if (batteryLevel <= 20)
            {
                bluetoothAndBatteryStatusModel.LowBattery = true;
                if (LeftBluetoothAndBatteryStatusModel.ConnectionState == BluetoothAndBatteryStatusModel.BleConnectionState.NotConnected ||
                    RightBluetoothAndBatteryStatusModel.ConnectionState == BluetoothAndBatteryStatusModel.BleConnectionState.NotConnected)
                {
                    UpdateConnectionInfoContent(ConnectionState.Disconnected);
                }
                else
                {
                    IsBluetoothIconVisible = false;
                    InfoContent = _localizationService.GetLocalizedString(LocalizationKeys.InfoMessagelowBattery);
                }
            }
        }
        else
        {
            batteryItem.Icon = BatteryUnknownIcon;
            batteryItem.Text = _localizationService.GetLocalizedString(LocalizationKeys.StatusWindowBatteryLevelNoInfo);
        }

        bluetoothAndBatteryStatusModel.BatteryStatus = batteryItem.Text;
        bluetoothAndBatteryStatusModel.BatteryIcon = batteryItem.Icon;
        Log.Message($"{Header} Battery Icon: Side {batteryItem.EarSide}, Icon {batteryItem.Icon}, Title {batteryItem.Title}, Text {batteryItem.Text}");
    }

    /// <summary>
    /// Connecting is shown with the reconnecting text, and any unexpected state falls back to the
    /// disconnected text.
    /// </summary>
    private string LocalizeConnectionState(ConnectionState connectionState)
    {
        return connectionState switch
        {
            ConnectionState.Connected => _localizationService.GetLocalizedString(LocalizationKeys
                .ControlCenterConnected),
            ConnectionState.Disconnected => _localizationService.GetLocalizedString(LocalizationKeys
                .ControlCenterDisconnected),
            ConnectionState.Connecting => _localizationService.GetLocalizedString(LocalizationKeys
                .ControlCenterReconnecting),
            _ => _localizationService.GetLocalizedString(LocalizationKeys.ControlCenterDisconnected)
        };
    }
}
