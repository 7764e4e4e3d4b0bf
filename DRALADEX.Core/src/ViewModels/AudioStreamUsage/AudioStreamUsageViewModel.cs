/*
 * Backs a two-option page for choosing whether the device audio stream runs as media or as ringer.
 * The constructor builds the list with media at index 0 and ring at index 1, then marks the
 * current choice. A tap runs the item's action, which switches the device stream and stores the
 * choice in configuration. It then re-reads the device stream to redraw the selection and
 * navigates back. Selection is shown by text color, a right-hand image and a localized suffix on
 * the accessibility text, which ClearPreviousSelections strips again so it never piles up.
 */
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using EnumType = DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.ViewModels.AudioStreamUsage
{
    /// <summary>
    /// AudioStreamUsageViewModel
    /// </summary>
    public class AudioStreamUsageViewModel : BaseViewModel
    {
        /// <summary>
        /// Compared with the device manager's current stream name using ordinal string equality;
        /// any other value, including different casing, counts as media.
        /// </summary>
        private const string RingerAudioStream = "Ring";
        private const int MediaAudioStreamIndex = 0;
        private const int RingerAudioStreamIndex = 1;
        private readonly IColors _colors;
        private readonly IDeviceStreamManager _deviceStreamManager;
        private readonly IConfigurationService _configurationService;
        private const string EmptyString = "";
        private readonly INavigationService _navigationService;
        private IList<SettingsListModel> _audioStreamSourceList;
        private readonly ILocalizationService _localizationService;

        public AudioStreamUsageViewModel(IDeviceStreamManager deviceStreamManager, IConfigurationService configurationService, INavigationService navigationService, IColors colors, ILocalizationService localizationService)
        {
            _deviceStreamManager = deviceStreamManager;
            _configurationService = configurationService;
            _colors = colors;
            _navigationService = navigationService;
            _localizationService = localizationService;
            // The list must exist before UpdateSelection, which indexes into it.
            InitializeAudioStreamSourceList();
            UpdateSelection();
        }

        /// <summary>
        /// AudioStreamSourceList
        /// </summary>
        public IList<SettingsListModel> AudioStreamSourceList
        {
            get => _audioStreamSourceList;
            set => SetProperty(ref _audioStreamSourceList, value);
        }

        /// <summary>
        /// Gets the ItemTappedCommand command.
        /// </summary>
        public IAsyncCommand ItemTappedCommand
            => new AsyncCommand<SettingsListModel>(HandleItemTappedCommand);

        private async Task HandleItemTappedCommand(SettingsListModel param)
        {
            // The action is SetStreamToMedia or SetStreamToRinger as set at creation; the
            // highlight is then recomputed from the device manager rather than taken from the
            // tapped item.
            await param.MenuItemFunc.Invoke();
            UpdateSelection();
            await _navigationService.GoBackAsync();
        }

        private Task SetStreamToMedia()
        {
            // The device is switched first and the choice is then stored under
            // ConfigurationKeys.AudioStream; only the configuration write is returned as the task.
            _deviceStreamManager.SetDeviceStreamToMedia();
            return _configurationService.SetConfiguration(ConfigurationKeys.AudioStream, EnumType.StreamType.Music);
        }

        private Task SetStreamToRinger()
        {
            _deviceStreamManager.SetDeviceStreamToRinger();
            return _configurationService.SetConfiguration(ConfigurationKeys.AudioStream, EnumType.StreamType.Ring);
        }

        private void InitializeAudioStreamSourceList()
        {
            AudioStreamSourceList = new List<SettingsListModel>();

            var mediaSettingsData = CreateSettingsItemData(_localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionPairingFailedOptionMedia));
            var mediaSettingsItem = CreateSettingsListModel(SettingsCellId.SettingsItemMedia, mediaSettingsData, SetStreamToMedia);

            var ringSettingsData = CreateSettingsItemData(_localizationService.GetLocalizedString(LocalizationKeys.AcousticConnectionInstructionPairingFailedOptionRing));
            var ringSettingsItem = CreateSettingsListModel(SettingsCellId.SettingsItemRing, ringSettingsData, SetStreamToRinger);

            // The add order fixes the indexes that UpdateSelection relies on: media at 0, ring at
            // 1.
            AudioStreamSourceList.Add(mediaSettingsItem);
            AudioStreamSourceList.Add(ringSettingsItem);
        }

        private void UpdateSelection()
        {
            ClearPreviousSelections();
            // Example: a current stream of "Ring" gives index 1 and highlights the ring item;
            // anything else gives index 0 and highlights media.
            var selectedIndex = _deviceStreamManager.GetCurrentDeviceStream().Equals(RingerAudioStream) 
                ? RingerAudioStreamIndex : MediaAudioStreamIndex;
            UpdateSelectedAudioStream(selectedIndex);
        }

        private void UpdateSelectedAudioStream(int indexPosition)
        {
            AudioStreamSourceList[indexPosition].SettingsItemData.GreyedTextColor = _colors.PrimaryAppColor; 
            AudioStreamSourceList[indexPosition].SettingsItemData.SettingsCellRightImage = "success_red.png";
            // Appends a space plus the localized selected label; ClearPreviousSelections removes
            // exactly this suffix on the next update.
            AudioStreamSourceList[indexPosition].SettingsItemData.AccessibilityText += $" {_localizationService.GetLocalizedString("Accessibility_Selected")}";
        }

        private void ClearPreviousSelections()
        {
            var selectedSuffix = $" {_localizationService.GetLocalizedString("Accessibility_Selected")}";
            foreach (var item in AudioStreamSourceList)
            {
                item.SettingsItemData.GreyedTextColor = _colors.PrimaryContentColor;
                // Example: for a label L, selected text is L followed by the suffix; the ordinal
                // EndsWith matches and Substring drops suffix.Length characters, restoring L. Text
                // without the suffix, or null text, is left unchanged.
                if (item.SettingsItemData.AccessibilityText != null && item.SettingsItemData.AccessibilityText.EndsWith(selectedSuffix, StringComparison.Ordinal))
                {
                    item.SettingsItemData.AccessibilityText = item.SettingsItemData.AccessibilityText.Substring(0, item.SettingsItemData.AccessibilityText.Length - selectedSuffix.Length);
                }
                item.SettingsItemData.SettingsCellRightImage = " ";
            }
        }

        private SettingsItemData CreateSettingsItemData(string cellLeftText)
        {
            var settingsData = new SettingsItemDataBuilder()
                .WithLeftText(cellLeftText)
                .WithTintColorBrandable(true)
                .IsEnabled(true)
                .Build();
            // The accessibility text starts as the visible label so the selected suffix can later
            // be appended to it and stripped from it.
            settingsData.AccessibilityText = cellLeftText;
            return settingsData;
        }

        private static SettingsListModel CreateSettingsListModel(
            SettingsCellId settingsCellId, 
            SettingsItemData settingsItemData, 
            Func<Task> menuItemFunc)
        {
            return new SettingsListModel(
                settingsCellId, 
                SettingsCellType.SubPageNavigation, 
                true,
                settingsItemData, 
                menuItemFunc);
        }
    }
}
