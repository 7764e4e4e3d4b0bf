/*
 * Builds the four-entry list of an imprint page and turns a tap on an entry into navigation to the
 * matching detail page. The constructor stores the injected services, fills ImprintList and then
 * creates ItemTappedCommand. A tap reaches OnItemSelected through that command, which switches on
 * the entry's SettingsCellId. The locator then builds a fresh view model for the target page, and
 * NavigationServiceManager shows it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels.Imprint;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;
using DRALADEX.Core.Models.Utilities;

namespace DRALADEX.Core.ViewModels
{
    public class ImprintPageViewModel : BaseViewModel
    {
        #region Private fields

        /// <summary>
        /// Passed for every SettingsItemData text slot that the entries leave blank.
        /// </summary>
        private const string EmptyString = "";

        private readonly IColors _colors;
        private readonly NavigationServiceManager _navigationServiceManager;

        /// <summary>
        /// Backing field for ImprintList. It is replaced through SetValue, so assigning a whole new
        /// list goes through the base class's property handling.
        /// </summary>
        private IList<SettingsListModel> _imprintList;
        private SettingsListModel _selectedItem;

        //Services
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly ICommandFactoryService _commandFactoryService;

        #endregion


        #region Constructor

        public ImprintPageViewModel(IColors colors,
            INavigationService<PropertyChangedHandlerBase> navigationService,
            IUiThreadProvider uiThreadProvider,
            NavigationServiceManager navigationServiceManager,
            ICommandFactoryService commandFactoryService)
        {
            _colors = colors;
            _navigationService = navigationService;
            _uiThreadProvider = uiThreadProvider;
            _navigationServiceManager = navigationServiceManager;
            _commandFactoryService = commandFactoryService;

            // Must follow the field assignments, because the entries read
            // _colors.PrimaryContentColor.
            InitializeImprintList();

            InitializeCommands();
        }

        #endregion


        #region Properties

        public IList<SettingsListModel> ImprintList
        {
            get => _imprintList;
            set => SetValue(ref _imprintList, value);
        }

        #endregion


        #region Commands

        /// <summary>
        /// Created once in InitializeCommands with OnItemSelected as its action. The private setter
        /// keeps outside code from replacing it.
        /// </summary>
        public ICommand ItemTappedCommand { get; private set; }

        #endregion

        private void InitializeCommands()
        {
            ItemTappedCommand = _commandFactoryService.Create(OnItemSelected);
        }


        private void InitializeImprintList()
        {
            // The empty list is assigned first and then filled with Add. The property setter
            // therefore runs only for the empty list, and the later additions do not go through
            // SetValue.
            ImprintList = new List<SettingsListModel>();

            // The four entries share every argument except the localized label: the same content
            // colour, the same arrow and icon image names, and isEnabled true.
            var legalNoticeItemData = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.LegalNoticeButton_Text), false, EmptyString, EmptyString, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);
            // OnItemSelected later switches on the SettingsCellId given here, so an entry is
            // navigable only if its id matches a case there.
            var legalNoticeItemEntry = new SettingsListModel(SettingsCellId.LegalNotice, SettingsCellType.TextAndImage, true, legalNoticeItemData, null);

            var intendedUseItemData = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.IntendedUseButton_Text), false, EmptyString, EmptyString, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);
            var intendedUseItemEntry = new SettingsListModel(SettingsCellId.IntendUse, SettingsCellType.TextAndImage, true, intendedUseItemData, null);

            var privacyPolicyItemData = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.PrivacyPolicyButton_Text), false, EmptyString, EmptyString, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);
            var privacyPolicyItemEntry = new SettingsListModel(SettingsCellId.PrivacyPolicy, SettingsCellType.TextAndImage, true, privacyPolicyItemData, null);

            var termsAndConditionsItemData = new SettingsItemData(EmptyString, UpdateLocalizedText(AppResources.TermsAndConditionsButton_Text), false, EmptyString, EmptyString, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", isEnabled: true);
            var termsAndConditionsItemEntry = new SettingsListModel(SettingsCellId.TermsAndConditions, SettingsCellType.TextAndImage, true, termsAndConditionsItemData, null);

            // Insertion order sets the display order: legal notice, intended use, privacy policy,
            // then terms and conditions.
            ImprintList.Add(legalNoticeItemEntry);
            ImprintList.Add(intendedUseItemEntry);
            ImprintList.Add(privacyPolicyItemEntry);
            ImprintList.Add(termsAndConditionsItemEntry);
        }

        public void OnItemSelected(object item)
        {
            // The tapped item must be a SettingsListModel, or this cast throws
            // InvalidCastException. A null item passes the cast but throws when SettingsCellId is
            // read.
            var selectedItem = (SettingsListModel) item;
            // An id with no matching case falls through, and nothing happens.
            switch (selectedItem.SettingsCellId)
            {
                case SettingsCellId.LegalNotice:
                    NavigateToLegalNoticePage();
                    break;
                case SettingsCellId.IntendUse:
                    NavigateToIntendedUsePage();
                    break;
                case SettingsCellId.PrivacyPolicy:
                    NavigateToPrivacyPolicyPage();
                    break;
                case SettingsCellId.TermsAndConditions:
                    NavigateToTermsAndConditionsPage();
                    break;
            }
        }

        private void NavigateToLegalNoticePage()
        {
            var legalNoticePageViewModel = BasicLocator.CurrentBasic.CreateInstance<LegalNoticePageViewModel>();
            _navigationServiceManager.NavigateTo(legalNoticePageViewModel, null);
        }

        private void NavigateToIntendedUsePage()
        {
            // The intended-use entry opens AppInfoPageViewModel. A new instance is created on
            // every tap, so its texts are loaded afresh each time.
            var intendedUsePageViewModel = BasicLocator.CurrentBasic.CreateInstance<AppInfoPageViewModel>();
            _navigationServiceManager.NavigateTo(intendedUsePageViewModel, null);
        }

        private void NavigateToPrivacyPolicyPage()
        {
            var privacyPolicyPageViewModel = BasicLocator.CurrentBasic.CreateInstance<PrivacyPolicyPageViewModel>();
            _navigationServiceManager.NavigateTo(privacyPolicyPageViewModel, null);
        }

        private void NavigateToTermsAndConditionsPage()
        {
            var termsAndConditionsPageViewModel = BasicLocator.CurrentBasic.CreateInstance<TermsAndConditionsPageViewModel>();
            _navigationServiceManager.NavigateTo(termsAndConditionsPageViewModel, null);
        }
    }
}
