/*
 * Builds the wellbeing settings list from three navigable rows (calorie calculation, measurement
 * unit and an about page) and routes taps to each row's stored action. The constructor starts
 * InitializeAppSettingsList without awaiting it. That method assigns an empty observable
 * collection and then adds rows one by one through AddWellbeingSettingsEntry. The measurement unit
 * row shows the stored unit as "(km)" or "(mi)". Navigating to the unit selection page passes a
 * callback that rewrites that text in place.
 */
using System.Collections.ObjectModel;
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Input;
using Component.Command;
using Component.Wellbeing.NormeVan.Helper;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Interfaces.Views.Utilities;
using Component.Core.Navigation;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;

namespace DRALADEX.Core.ViewModels.Settings.Wellbeing;

public class WellbeingSettingsPageViewModel : BaseViewModel
{
    private readonly IColors _colors;
    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;
    private readonly IConfigurationService _configurationService;

    private const string KilometerSymbol = "(km)";
    private const string MileSymbol = "(mi)";
    /// <summary>
    /// Name under which the unit callback is placed in the navigation parameters; a page reading
    /// those parameters finds the callback under this string.
    /// </summary>
    private const string UpdateMeasurementKey = "UpdateMeasurementKey";

    private ObservableCollection<SettingsListModel> _wellbeingSettingsList;

    public ObservableCollection<SettingsListModel> WellbeingSettingsList
    {
        get => _wellbeingSettingsList;
        set => SetProperty(ref _wellbeingSettingsList, value);
    }

    /// <summary>
    /// A new AsyncCommand is created on every read of this property, and each one forwards the
    /// tapped row to OnItemTapped.
    /// </summary>
    public IAsyncCommand<SettingsListModel> ItemTappedCommand => new AsyncCommand<SettingsListModel>(OnItemTapped);

    public WellbeingSettingsPageViewModel(
        ILocalizationService localizationService,
        IColors colors,
        INavigationService navigationService,
        IConfigurationService configurationService)
    {
        _localizationService = localizationService;
        _colors = colors;
        _navigationService = navigationService;
        _configurationService = configurationService;

        // Not awaited, so rows show up as they are added to the collection.
        InitializeAppSettingsList().SafeFireAndForget();
    }

    private async Task InitializeAppSettingsList()
    {
        // The collection is assigned before any row is added. Each Add below then raises a
        // collection change the view can show at once, and AddWellbeingSettingsEntry needs this
        // collection to be non-null.
        WellbeingSettingsList = new ObservableCollection<SettingsListModel>();
        AddCalculationCaloriesEntry();
        // Awaiting here keeps the row order as calorie row, measurement unit row, about row, even
        // though the unit must first be read from configuration.
        await AddMeasurementUnitEntry();
        AddWelcomeEntry();
    }

    private void AddWelcomeEntry()
    {
        AddWellbeingSettingsEntry(LocalizationKeys.WellbeingAboutTitle, SettingsCellId.InfoTextRightIcon,
            SettingsCellType.TextCellWithArrow, true, NavigateToWelcomeToWellbeingPage);
    }

    private async Task AddMeasurementUnitEntry()
    {
        var currentMeasurementUnit = await GetCurrentMeasurementUnit();

        AddWellbeingSettingsEntry(LocalizationKeys.WellbeingSettingsMeasurementUnit,
            SettingsCellId.MeasurementUnit,
            SettingsCellType.TwoRightStatusTextCell, true, NavigateToMeasurementUnitSelectionPage,
            currentMeasurementUnit);
    }

    private void AddCalculationCaloriesEntry()
    {
        AddWellbeingSettingsEntry(LocalizationKeys.WellbeingSettingsCalculationOfCaloriesTitle,
            SettingsCellId.CalculateKilocaloriesSwitch,
            SettingsCellType.TextCellWithArrow, true, NavigateToCalculateCaloriesPage);
    }

    private async Task<string> GetCurrentMeasurementUnit()
    {
        // Reads the unit from section "WellbeingData", name "MeasurementUnit", with Kilometers
        // given as the key's default.
        var selectedMeasurementUnit =
            await _configurationService.GetConfiguration<MeasurementUnit>(
                new ConfigurationKey<MeasurementUnit>("WellbeingData", "MeasurementUnit",
                    MeasurementUnit.Kilometers));

        // Kilometers maps to "(km)", Miles to "(mi)", and any other value to an empty string.
        return selectedMeasurementUnit switch
        {
            MeasurementUnit.Kilometers => KilometerSymbol,
            MeasurementUnit.Miles => MileSymbol,
            _ => string.Empty
        };
    }

    /// <summary>
    /// Every row gets the right-arrow image and the given right text, which is empty by default.
    /// itemFunc is stored on the row model and runs later through OnItemTapped.
    /// </summary>
    private void AddWellbeingSettingsEntry(string localizationKey, SettingsCellId settingsCellId,
        SettingsCellType settingsCellType,
        bool isEnabled, Func<Task> itemFunc, string rightText = "")
    {
        var wellbeingSettingsName = _localizationService.GetLocalizedString(localizationKey);
        var wellbeingSettingsItemData = new SettingsItemDataBuilder().WithLeftText(wellbeingSettingsName)
            .WithRightImage(PngIconPath.SvgArrowRight)
            .IsEnabled(isEnabled)
            .WithRightText(rightText)
            .Build();

        var wellbeingSettingsData = new SettingsListModel(settingsCellId, settingsCellType,
            isEnabled, wellbeingSettingsItemData, itemFunc);
        WellbeingSettingsList.Add(wellbeingSettingsData);
    }

    private static Task OnItemTapped(SettingsListModel? settingsListModel)
    {
        // A null row completes at once. Otherwise the row's own action runs, which for every row
        // added here is one of the Navigate methods.
        return settingsListModel is not null ? settingsListModel.MenuItemFunc() : Task.CompletedTask;
    }

    private Task NavigateToMeasurementUnitSelectionPage()
    {
        // The callback lets the selection page report the chosen unit back, so the row text can
        // change without rebuilding the list.
        var navigationParameters = new NavigationParameters
        {
            { UpdateMeasurementKey, new Action<MeasurementUnit>(UpdateMeasurementUnit) }
        };

        return _navigationService.NavigateAsync(DraladexViewPaths.MeasurementUnitSelectionPage, navigationParameters);
    }

    private void UpdateMeasurementUnit(MeasurementUnit measurementUnit)
    {
        var textEntry = measurementUnit switch
        {
            MeasurementUnit.Kilometers => KilometerSymbol,
            MeasurementUnit.Miles => MileSymbol,
            _ => string.Empty
        };
        // First throws if there is no measurement unit row yet, so this must run only after
        // AddMeasurementUnitEntry has completed. Only the row's right text changes; the row model
        // stays in the list.
        WellbeingSettingsList.First(x => x.SettingsCellId == SettingsCellId.MeasurementUnit).SettingsItemData
            .SettingsCellRightText = textEntry;
    }

    private Task NavigateToCalculateCaloriesPage()
    {
        // Navigates by a literal path in the wellbeing module with no parameters, unlike the unit
        // page, which uses DraladexViewPaths.
        return _navigationService.NavigateAsync("wellbeing.normevan/calorieCalculationSettings", null);
    }

    private Task NavigateToWelcomeToWellbeingPage()
    {
        return _navigationService.NavigateAsync("wellbeing.normevan/aboutPage", null);
    }
}
