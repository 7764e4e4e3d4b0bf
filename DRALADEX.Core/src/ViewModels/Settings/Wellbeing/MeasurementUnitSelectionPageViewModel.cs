/*
 * Presents a settings list for choosing between kilometers and miles, puts a checkmark on the
 * stored choice, and saves a new choice through the configuration service. On navigation the view
 * model reads an optional callback from the navigation parameters, then Initialize builds the rows
 * from the stored value and only afterwards creates the tap command. A tap runs the tapped row's
 * own delegate, which saves the unit, passes it to the callback and moves the checkmark. Reading
 * and writing build the key from the same section, name and default, so both address one stored
 * setting.
 */
using AsyncAwaitBestPractices.MVVM;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using DRALADEX.Core.Localization;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;

namespace DRALADEX.Core.ViewModels.Settings.Wellbeing;

public class MeasurementUnitSelectionPageViewModel : BaseViewModel
{
    #region Constants
    /// <summary>
    /// Navigation parameter key whose value, when present, is the Action&lt;MeasurementUnit&gt;
    /// kept in _updateWellbeingSettingsPage.
    /// </summary>
    private const string UpdateMeasurementKey = "UpdateMeasurementKey";
    /// <summary>
    /// Right-side image of the selected row; every other row gets an empty string instead.
    /// </summary>
    private const string CheckmarkImage = "success_red.png";
    #endregion
    #region Fields
    private readonly IConfigurationService _configurationService;
    private readonly ILocalizationService _localizationService;
    private IAsyncCommand<SettingsListModel> _itemTappedCommand;
    /// <summary>
    /// May stay null when the caller passes no callback, which SetMeasurementUnit tolerates through
    /// its null-conditional call.
    /// </summary>
    private Action<MeasurementUnit> _updateWellbeingSettingsPage;
    private ObservableCollection<SettingsListModel> _measurementUnits;
    #endregion

    #region Properies

    public ObservableCollection<SettingsListModel> MeasurementUnits
    {
        get => _measurementUnits;
        set => SetProperty(ref _measurementUnits, value);
    }

    public IAsyncCommand<SettingsListModel> ItemTappedCommand
    {
        get => _itemTappedCommand;
        set => SetProperty(ref _itemTappedCommand, value);
    }
    #endregion

    public MeasurementUnitSelectionPageViewModel(IConfigurationService configurationService,
        ILocalizationService localizationService)
    {
        _configurationService = configurationService;
        _localizationService = localizationService;
    }

    #region Lifecycle
    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // A missing entry is tolerated, because the callback is only invoked when it is not null.
        parameters.TryGetValue(UpdateMeasurementKey, out _updateWellbeingSettingsPage);
        await Initialize();
    }

    /// <summary>
    /// Rows are built before the command is assigned, so ItemTappedCommand stays null until
    /// MeasurementUnits exists.
    /// </summary>
    internal async Task Initialize()
    {
        await InitializeUnits();
        InitializeCommands();
    }
    #endregion
    #region Commands
    private void InitializeCommands()
    {
        ItemTappedCommand = new AsyncCommand<SettingsListModel>(OnItemTapped);
    }

    private async Task OnItemTapped(SettingsListModel settingsListModel)
    {
        // A null argument is ignored; otherwise the row's delegate decides what the tap does.
        if (settingsListModel is null)
            return;
        await settingsListModel.MenuItemFunc.Invoke();
    }

    private async Task OnKilometersCellTapped()
    {
        // The value is saved before the checkmark moves, so if saving throws, the checkmark stays
        // on the previous row.
        await SetMeasurementUnit(MeasurementUnit.Kilometers);
        UpdateSelectionState(SettingsCellId.MeasurementUnitKmCell);
    }

    private async Task OnMilesCellTapped()
    {
        await SetMeasurementUnit(MeasurementUnit.Miles);
        UpdateSelectionState(SettingsCellId.MeasurementUnitMilesCell);
    }

    private async Task SetMeasurementUnit(MeasurementUnit measurementUnit)
    {
        // Must match the key in InitializeUnits; Kilometers is the default returned when nothing
        // is stored.
        var activityCountersKey = new ConfigurationKey<MeasurementUnit>("WellbeingData",
            "MeasurementUnit", MeasurementUnit.Kilometers);

        await _configurationService.SetConfiguration(
            activityCountersKey,
            measurementUnit);

        // Tells the calling page the new unit only after it has been stored.
        _updateWellbeingSettingsPage?.Invoke(measurementUnit);
    }

    #endregion

    #region Setup

    /// <summary>
    /// Puts the checkmark on the row whose id matches and clears it on all others, header included;
    /// passing MeasurementUnitMilesCell leaves the header and the km row with an empty image.
    /// </summary>
    private void UpdateSelectionState(SettingsCellId selectedSettingsCell)
    {
        foreach (var measurementModel in MeasurementUnits)
        {
            measurementModel.SettingsItemData.SettingsCellRightImage = measurementModel.SettingsCellId == selectedSettingsCell
                ? CheckmarkImage
                : string.Empty;
        }
    }

    private async Task InitializeUnits()
    {
        var activityCountersKey = new ConfigurationKey<MeasurementUnit>("WellbeingData",
            "MeasurementUnit", MeasurementUnit.Kilometers);
        var savedMeasurementUnit = await _configurationService.GetConfiguration(activityCountersKey);

        // Each navigation replaces the collection with a new one, which SetProperty reports as a
        // property change.
        MeasurementUnits = new ObservableCollection<SettingsListModel>();
        var preferredSettingItem = new SettingsItemDataBuilder().WithLeftText(_localizationService
            .GetLocalizedString(LocalizationKeys.WellbeingMeasurementUnitPreferredUnit)).IsEnabled(false).Build();
        var kmSettingsItem = new SettingsItemDataBuilder().WithLeftText(_localizationService
            .GetLocalizedString(LocalizationKeys.WellbeingMeasurementUnitKilometers)).IsEnabled(true).Build();
        var milesSettingsItem = new SettingsItemDataBuilder().WithLeftText(_localizationService
            .GetLocalizedString(LocalizationKeys.WellbeingMeasurementUnitMiles)).IsEnabled(true).Build();

        // Rows go in this order: a disabled header label with no delegate, then the km and miles
        // rows, each carrying the delegate that OnItemTapped invokes.
        MeasurementUnits.Add(new SettingsListModel(SettingsCellId.MeasurementUnitPreferredHeader,
            SettingsCellType.Label, false, preferredSettingItem, null));
        MeasurementUnits.Add(new SettingsListModel(SettingsCellId.MeasurementUnitKmCell, SettingsCellType.LabelButtonCell,
            true, kmSettingsItem, OnKilometersCellTapped));
        MeasurementUnits.Add(new SettingsListModel(SettingsCellId.MeasurementUnitMilesCell,
            SettingsCellType.LabelButtonCell, true, milesSettingsItem, OnMilesCellTapped));

        switch (savedMeasurementUnit)
        {
            case MeasurementUnit.Kilometers:
                UpdateSelectionState(SettingsCellId.MeasurementUnitKmCell);
                break;
            case MeasurementUnit.Miles:
                UpdateSelectionState(SettingsCellId.MeasurementUnitMilesCell);
                break;
            default:
                // Any stored value other than the two known units throws here, so the page never
                // opens with no row selected.
                throw new InvalidEnumArgumentException(nameof(MeasurementUnit), (int)savedMeasurementUnit,
                                                   typeof(MeasurementUnit));
        }

    }
    #endregion
}
