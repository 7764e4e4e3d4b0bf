using Component.Branding.Abstractions.Constants;
namespace DRALADEX.Core.ViewModels.HelpAndFeedback
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using AsyncAwaitBestPractices;
    using Component.Benchmark;
    using Component.Branding.Services;
    using Component.Command;
    using Component.Contracts;
    using Component.Contracts.Commands;
    using DRALADEX.Core.Interfaces.Services.Managers;
    using DRALADEX.Core.Interfaces.UrlNavigationService;
    using DRALADEX.Core.Interfaces.Views.Utilities;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Models;
    using DRALADEX.Core.Models.Utilities;
    using DRALADEX.Core.Services.Utilities;
    using IBrandingService = Component.Branding.Abstractions.IBrandingService;

    /// <summary>
    /// This class contains all the view model logic on help and feedback page.
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class HelpAndFeedbackViewModel : BaseViewModel
    {
        private readonly IBrandingService _brandingService;
        private readonly IColors _colors;
        private readonly ILocalizationService _localizationService;
        private readonly IUrlNavigationService _urlNavigationService;
        private readonly IConfigurationService _configurationService;
        private readonly IAppLaunchManager _appLaunchManager;
        private ObservableCollection<SettingsListModel> _feedbackItemsList;

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpAndFeedbackViewModel"/> class.
        /// </summary>
        /// <param name="brandingService"> An instance of <see cref="IBrandingService"/> to check metadata for menu cells.</param>
        /// <param name="colors"> An instance of <see cref="IColors"/> to set the page backgrounds and style. </param>
        /// <param name="localizationService">An instance of <see cref="ILocalizationService"/>.</param>
        /// <param name="urlNavigationService">An instance of <see cref="IUrlNavigationService"/> to navigate to browser when user taps on the option.</param>
        /// <param name="configurationService">An instance of <see cref="IConfigurationService"/> to get the OrionDeviceType.</param>
        /// <param name="appLaunchManager">An instance of <see cref="IAppLaunchManager"/> to navigate back to remote control.</param>
        public HelpAndFeedbackViewModel(
            IBrandingService brandingService,
            IColors colors,
            ILocalizationService localizationService,
            IUrlNavigationService urlNavigationService,
            IConfigurationService configurationService,
            IAppLaunchManager appLaunchManager)
        {
            _brandingService = brandingService;
            _colors = colors;
            _localizationService = localizationService;
            _urlNavigationService = urlNavigationService;
            _configurationService = configurationService;
            _appLaunchManager = appLaunchManager;

            // The menu is built once per view model instance; its cell titles are localized at
            // construction and do not change if the language changes afterwards.
            LoadMenuItems();
        }

        /// <summary>
        /// Gets or sets the items list.
        /// </summary>
        public ObservableCollection<SettingsListModel> FeedbackItemsList
        {
            get
            {
                return _feedbackItemsList;
            }

            set
            {
                SetValue(ref _feedbackItemsList, value, nameof(FeedbackItemsList));
            }
        }

        private void LoadMenuItems()
        {
            // A new collection is assigned through the property so bindings receive a change
            // notification before the items are added.
            FeedbackItemsList = new ObservableCollection<SettingsListModel>();

            // Cells appear in the order they are added; the last argument is the metadata key
            // later passed to NavigateToBrowser as the tapped item's Url.
            AddSubMenuItems("Give_Feedback.png", LocalizationKeys.HFGiveFeedback, SettingsCellId.GiveFeedback, MetaDataConstantKeys.FeedbackUrlList);

            AddSubMenuItems("ic_contact_support.png", LocalizationKeys.ContactCustomerService, SettingsCellId.ContactCustomerService, MetaDataConstantKeys.CustomerServiceUrl);

            AddSubMenuItems("ic_faq.png", LocalizationKeys.FaqHelpGuide, SettingsCellId.FaqHelpGuide, MetaDataConstantKeys.HelpGuideUrl);

            AddSubMenuItems("ic_community.png", LocalizationKeys.OpenSonyCommunity, SettingsCellId.SonyCommunity, MetaDataConstantKeys.CommunityUrl);
        }

        private void AddSubMenuItems(string image, string localizationKey, SettingsCellId settingsCellId, string metaDataConstantKey)
        {
            var itemModel = new SettingsItemData(image, _localizationService.GetLocalizedString(localizationKey), false, string.Empty, string.Empty, _colors.PrimaryContentColor, "ic_arrow_right.png", false, "Help_normal.png", null, true, true);
            // NavigateToBrowser is stored as the cell's click handler, so OnItemSelected can open
            // any cell without knowing its id.
            var model = new SettingsListModel(settingsCellId, SettingsCellType.ImageTextAndImage, true, itemModel, NavigateToBrowser, metaDataConstantKey);

            FeedbackItemsList.Add(model);
        }

        /// <summary>
        /// Resolves the metadata key to a URL and opens it; when the metadata is absent nothing
        /// opens and no message is shown.
        /// </summary>
        private async Task NavigateToBrowser(string key)
        {
            // Feedback is the only entry whose metadata holds one URL per device type rather than
            // a single string.
            if (key.Equals(MetaDataConstantKeys.FeedbackUrlList, System.StringComparison.CurrentCulture))
            {
                // The stored device type picks the entry, so feedback opens the page for the
                // user's current device.
                var selectedDeviceType = await _configurationService.GetConfiguration<OrionDeviceType>(ConfigurationKeys.OrionDeviceType);

                var (isSuccess, urlsDictionary) = await _brandingService.GetMetaDataIfExists<IDictionary<OrionDeviceType, string>>(MetaDataConstantKeys.FeedbackUrlList);

                if (isSuccess)
                {
                    // The dictionary indexer throws KeyNotFoundException when the selected device
                    // type has no entry.
                    await _urlNavigationService.NavigateToBrowserCustomTab(urlsDictionary[selectedDeviceType]);
                }
            }
            else
            {
                var (isSuccess, url) = await _brandingService.GetMetaDataIfExists<string>(key);

                if (isSuccess)
                {
                    await _urlNavigationService.NavigateToBrowserCustomTab(url);
                }
            }
        }

        /// <inheritdoc/>
        public override bool? OnBackButtonPressed()
        {
            // Back from this page returns to the remote control; returning true marks the press as
            // handled.
            _appLaunchManager.SetCurrentPageToRemoteControl();
            return true;
        }

        /// <summary>
        /// This command triggers when an item is selected in the menu list.
        /// </summary>
        public IAsyncCommand ItemTappedCommand => new AsyncCommand<SettingsListModel>(OnItemSelected);

        private async Task OnItemSelected(SettingsListModel? item)
        {
            if (item == null)
            {
                return;
            }

            // The item's Url holds the metadata key, which becomes the key argument of
            // NavigateToBrowser.
            await item.OnItemClick.Invoke(item.Url);
        }
    }
}
