/*
 * Builds a row for each language the localization manager supports, labels it with a localized
 * name and marks the configured language. Two tables link the parts: _languageListItemNames turns
 * enum names into display names, and _languageDictionary, filled while the rows are built, turns a
 * tapped row's display text back into the enum. A selection that differs from the configured
 * language shows an alert. Only its callback applies the change: it sets the language on the UI
 * thread, clears cached views and lesson data, pops this page and re-reads the drawer titles.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.ServiceLocator;
using FoundationUI.Core.Views.MainDrawer;
using DRALADEX.Core.Models;
using DRALADEX.Core.Notifications;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.Services.Utilities.Language;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Models.Utilities;
// The app's configuration and localization manager hold its own language enum.
using EnumLanguage = DRALADEX.Core.EnumTypes.Languages;
using ILocalizationManager = DRALADEX.Core.Services.Localization.ILocalizationManager;

namespace DRALADEX.Core.ViewModels.Settings.AppSettings
{
    /// <summary>
    /// Lists the languages the app supports, marks the current one and applies a new choice after
    /// the user confirms.
    /// </summary>
    public class LanguageSelectionPageViewModel : BaseViewModel, FoundationUI.Core.Notifications.INotificationSupport
    {
        private const string EmptyString = "";
        private readonly IAppLanguageHelper _appLanguageHelper;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IColors _colors;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        /// <summary>
        /// Enum name to localized display name; filled in the constructor before the rows are
        /// built.
        /// </summary>
        private readonly IDictionary<string, string> _languageListItemNames;
        private readonly ILocalizationManager _localizationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
        private readonly IUiThreadProvider _uiThreadProvider;
        /// <summary>
        /// The reverse table, display name to enum; rebuilt by InitializeSettingsList and read by
        /// the SelectedItem setter.
        /// </summary>
        private Dictionary<string, EnumLanguage> _languageDictionary;
        private IList<SettingsListModel> _languageList;
        /// <summary>
        /// Holds a value only while the SelectedItem setter is running, because the setter resets
        /// it before returning.
        /// </summary>
        private SettingsListModel _selectedItem;
        private FoundationUI.Core.Notifications.NotificationViewModel _notificationViewModel;

        public LanguageSelectionPageViewModel(ILocalizationManager localizationManager,
            IFoundationConfigurationManager foundationConfigurationManager, IColors colors,
            NavigationServiceManager navigationServiceManager, IAppLanguageHelper appLanguageHelper, 
            IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager, IUiThreadProvider uiThreadProvider)
        {
            _localizationManager = localizationManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _colors = colors;
            _navigationServiceManager = navigationServiceManager;
            _appLanguageHelper = appLanguageHelper;
            _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
            _uiThreadProvider = uiThreadProvider;
            // Localized once, at construction.
            PageTitle = UpdateLocalizedText(AppResources.Language_Title);

            // Resolved through the service locator, not the constructor. OnItemSelected checks it
            // for null; if it is null, the language is still set, but caches, navigation and
            // drawer titles are left untouched.
            _appLaunchManager = Locator.Current.Resolve<IAppLaunchManager>();

            // Keys are enum names and values are localized display names; every supported language
            // needs an entry here, or the lookup while building the list throws.
            _languageListItemNames = new Dictionary<string, string>
            {
                {EnumLanguage.English.ToString(), UpdateLocalizedText(AppResources.Language_English)},
                {EnumLanguage.German.ToString(), UpdateLocalizedText(AppResources.Language_German)},
                {EnumLanguage.Chinese.ToString(), UpdateLocalizedText(AppResources.Language_Chinese)},
                {EnumLanguage.Taiwanese.ToString(), UpdateLocalizedText(AppResources.Language_Taiwanese)},
                {EnumLanguage.Japanese.ToString(), UpdateLocalizedText(AppResources.Language_Japanese)},
                {EnumLanguage.Dutch.ToString(), UpdateLocalizedText(AppResources.Language_Dutch)},
                {EnumLanguage.Italian.ToString(), UpdateLocalizedText(AppResources.Language_Italian)},
                {EnumLanguage.Spanish.ToString(), UpdateLocalizedText(AppResources.Language_Spanish)},
                {EnumLanguage.French.ToString(), UpdateLocalizedText(AppResources.Language_French)},
                {EnumLanguage.Norwegian.ToString(), UpdateLocalizedText(AppResources.Language_Norwegian)},
                {EnumLanguage.Turkish.ToString(), UpdateLocalizedText(AppResources.Language_Turkish)},
                {EnumLanguage.Czech.ToString(), UpdateLocalizedText(AppResources.Language_Czech)},
                {EnumLanguage.Polish.ToString(), UpdateLocalizedText(AppResources.Language_Polish)},
                {EnumLanguage.Portuguese.ToString(), UpdateLocalizedText(AppResources.Language_Portuguese)},
                {EnumLanguage.Danish.ToString(), UpdateLocalizedText(AppResources.Language_Danish)},
                {EnumLanguage.Swedish.ToString(), UpdateLocalizedText(AppResources.Language_Swedish)},
                {EnumLanguage.Russian.ToString(), UpdateLocalizedText(AppResources.Language_Russian)},
                {EnumLanguage.Korean.ToString(), UpdateLocalizedText(AppResources.Language_Korean)},
                {EnumLanguage.Hungarian.ToString(), UpdateLocalizedText(AppResources.Language_Hungarian)},
                {EnumLanguage.Finnish.ToString(), UpdateLocalizedText(AppResources.Language_Finnish)},
                {EnumLanguage.Thai.ToString(), UpdateLocalizedText(AppResources.Language_Thai)}
            };

            // Must run after _languageListItemNames is filled, because each row's label is looked
            // up there.
            InitializeSettingsList();
        }

        public SettingsListModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                // Null is ignored, so clearing the selection does not start a lookup.
                if (value == null)
                {
                    return;
                }

                // SetValue raises the change for the chosen row. The reset below writes the field
                // directly, so no change to null is raised.
                SetValue(ref _selectedItem, value);
                // The display name is mapped back to its enum value, so display names must be
                // unique across languages.
                OnItemSelected(_languageDictionary[value.SettingsItemData.SettingsCellLeftText]);
                // Cleared after handling so that selecting the same row again is delivered as a
                // new selection.
                _selectedItem = null;
            }
        }

        /// <summary>
        /// A plain auto property: it raises no change notification if reassigned.
        /// </summary>
        public string PageTitle { get; set; }

        /// <summary>
        /// The notice the notification service shows on this page: the confirmation of a language change.
        /// </summary>
        public FoundationUI.Core.Notifications.NotificationViewModel NotificationViewModel
        {
            get => _notificationViewModel;
            set => SetValue(ref _notificationViewModel, value);
        }

        public IList<SettingsListModel> LanguageList
        {
            get => _languageList;
            set => SetValue(ref _languageList, value);
        }

        private void InitializeSettingsList()
        {
            // The empty list goes through the setter first and rows are added to it afterwards. A
            // List<T> raises no collection-change events for those additions.
            LanguageList = new List<SettingsListModel>();
            _languageDictionary = new Dictionary<string, EnumLanguage>();

            // Rows follow the order of SupportedLanguages. Each entry's Value is the language
            // enum, and its name is the key into the display-name table.
            foreach (var language in _localizationManager.SupportedLanguages)
            {
                // Every row is built the same way; only the configured language's row has its
                // right image replaced below.
                var languageCellData = new SettingsItemData(EmptyString,
                    _languageListItemNames[language.Value.ToString()], false, EmptyString, EmptyString,
                    _colors.PrimaryContentColor, EmptyString, true,
                    "Help_normal.png", isEnabled: true);
                // Add throws on a duplicate display name.
                _languageDictionary.Add(_languageListItemNames[language.Value.ToString()], language.Value);
                // A repeated language would already have thrown at Add, so at most one row gets
                // the marker. No row gets it if the configured language is not in the supported
                // set.
                if (language.Value == _foundationConfigurationManager.Language)
                {
                    languageCellData.SettingsCellRightImage = "Success_red.png";
                }

                // Every row shares the Language cell id, so rows differ only by display text; that
                // is why a selection goes through the name-to-enum table.
                var item = new SettingsListModel(SettingsCellId.Language, SettingsCellType.TextAndImage, true, languageCellData, null);
                LanguageList.Add(item);
            }
        }

        private void OnItemSelected(EnumLanguage language)
        {
            // Choosing the language that is already active does nothing.
            if (language != _foundationConfigurationManager.Language)
            {
                // Nothing changes when the alert is shown; the change happens only inside the
                // callback handed to it.
                NotificationHelper.DisplayAlert(UpdateLocalizedText(AppResources.Language_Change_Message), EmptyString,
                    UpdateLocalizedText(AppResources.Ok), EmptyString, (sender, args) =>
                    {
                        // Inside the UI-thread action, SetLanguage is awaited first, so clearing
                        // and title refresh happen only after it completes.
                        _uiThreadProvider.ExecuteOnUiThread(async () =>
                        {
                            await _appLanguageHelper.SetLanguage(language);
                            if (_appLaunchManager != null)
                            {
                                // The drawer items are fetched before the cache is cleared and the
                                // page is popped; their titles are rewritten at the end.
                                var menuItems = _appLaunchManager.GetDrawerMenuItems();
                                // Cached views and lesson data hold text in the old language, so
                                // they are dropped to make them load again in the new one.
                                _appLaunchManager.CachedViewList.Clear();
                                _hearingLessonDetailLocalDataManager.ClearHearingLessonData();
                                // PopAsync is not awaited, so the drawer titles are updated
                                // without waiting for this page to close.
                                _navigationServiceManager.PopAsync();
                                // With no drawer items, the language is still applied and only the
                                // title refresh is skipped.
                                if (menuItems != null)
                                {
                                    foreach (var masterPageItem in menuItems)
                                    {
                                        var titleKey = masterPageItem.TitleKey;
                                        // Items with a null or empty key keep their current title.
                                        if (!string.IsNullOrEmpty(titleKey))
                                        {
                                            // Drawer titles are looked up again by key in the
                                            // culture that has just been set.
                                            masterPageItem.Title = UpdateLocalizedText(AppResources.ResourceManager.GetString(titleKey,
                                                AppResources.Culture));
                                        }
                                    }
                                }
                            }
                        });
                    }, null);
            }
        }
    }
}
