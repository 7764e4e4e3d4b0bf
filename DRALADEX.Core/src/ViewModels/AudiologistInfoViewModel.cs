/*
 * Shows the details of one practitioner in a view model: profile fields, a contact image, and a
 * weekly opening-hours list, each with tap commands that open the dialer, mail, maps or browser.
 * Data flows from the repository through UpdateZentanixDetails into bindable properties.
 * UpdateZentanixDetails hands the raw opening hours to InitializeAudiologistOpeningHoursList,
 * which parses day names, converts slot times to the device clock format, and orders days from the
 * culture's first weekday. A fetch runs on every NavigatedTo and again whenever the app returns to
 * the foreground while the page is shown. After each fetch, either a no-internet dialog or a
 * result-state dialog from a lookup table is shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views.CustomControls;
using ILocalizationManager = DRALADEX.Core.Services.Localization.ILocalizationManager;

namespace DRALADEX.Core.ViewModels
{
    public class AudiologistInfoViewModel : BaseViewModel
    {
        private readonly IRgNotificationHelper _rgNotificationHelper;
        private readonly IAudiologistLocalDataManager _audiologistLocalDataManager;
        private readonly IAudiologistRepository _audiologistRepository;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IConnectivityManager _connectivityManager;
        private readonly ILifecycleManager _lifeCycleManager;
        private readonly ILocalizationManager _localizationManager;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IPhoneCallService _phoneCallService;
        private readonly IPlatformService _platformService;
        private ObservableCollection<OpeningHours> _audiologistOpeningHoursList;
        private string _zentanixEmailAddress;
        private string _zentanixPhoneNumber;
        private string _zentanixPracticeAddress;
        private string _zentanixProfileName;
        private string _zentanixProfileSourceImage;
        private string _zentanixQualification;
        private string _zentanixWebsite;
        /// <summary>
        /// Maps each non-successful result state to the dialog that reports it; the table is built
        /// in the constructor, before any fetch can read it.
        /// </summary>
        private Dictionary<HttpOperationResultState, Func<string, bool>> _httpErrorCodePointer;
        private bool _isZentanixImageAvailable;
        private string _title;

        public AudiologistInfoViewModel(INativeActivityIndicator nativeActivityIndicator,
            IPlatformService platformService,
            ICommandFactoryService commandFactoryService,
            ILifecycleManager lifecycleManager,
            IPhoneCallService phoneCallService,
            IRgNotificationHelper rgNotificationHelper,
            IAudiologistLocalDataManager audiologistLocalDataManager,
            IAudiologistRepository audiologistRepository,
            IConnectivityManager connectivityManager,
            ILocalizationManager localizationManager)
        {
            _nativeActivityIndicator = nativeActivityIndicator;
            _platformService = platformService;
            _audiologistRepository = audiologistRepository;
            _connectivityManager = connectivityManager;
            _phoneCallService = phoneCallService;
            _commandFactoryService = commandFactoryService;
            _rgNotificationHelper = rgNotificationHelper;
            _audiologistLocalDataManager = audiologistLocalDataManager;
            _localizationManager = localizationManager;
            _lifeCycleManager = lifecycleManager;
            // Title is localized once here, so it keeps the language that was active when the view
            // model was created.
            Title = UpdateLocalizedText(AppResources.AudiologistPage_Title);

            // Created before any fetch so that the opening-hours code can always Clear and Add on
            // an existing collection.
            AudiologistOpeningHoursList = new ObservableCollection<OpeningHours>();
            SetupHttpErrorCodeFunctions();
            InitializeCommands();
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetValue(ref _title, value);
            }
        }

        public string ZentanixProfileSourceImage
        {
            get
            {
                return _zentanixProfileSourceImage;
            }
            set
            {
                SetValue(ref _zentanixProfileSourceImage, value);
            }
        }

        public bool IsZentanixImageAvailable
        {
            get
            {
                return _isZentanixImageAvailable;
            }
            set
            {
                SetValue(ref _isZentanixImageAvailable, value);
            }
        }

        public string ZentanixProfileName
        {
            get
            {
                return _zentanixProfileName;
            }
            set
            {
                SetValue(ref _zentanixProfileName, value);
            }
        }

        public string ZentanixQualification
        {
            get
            {
                return _zentanixQualification;
            }
            set
            {
                SetValue(ref _zentanixQualification, value);
            }
        }

        public string ZentanixPhoneNumber
        {
            get
            {
                return _zentanixPhoneNumber;
            }
            set
            {
                SetValue(ref _zentanixPhoneNumber, value);
            }
        }

        public string ZentanixPracticeAddress
        {
            get
            {
                return _zentanixPracticeAddress;
            }
            set
            {
                SetValue(ref _zentanixPracticeAddress, value);
            }
        }

        public string ZentanixEmailAddress
        {
            get
            {
                return _zentanixEmailAddress;
            }
            set
            {
                SetValue(ref _zentanixEmailAddress, value);
            }
        }

        public string ZentanixWebsite
        {
            get
            {
                return _zentanixWebsite;
            }
            set
            {
                SetValue(ref _zentanixWebsite, value);
            }
        }

        public ObservableCollection<OpeningHours> AudiologistOpeningHoursList
        {
            get
            {
                return _audiologistOpeningHoursList;
            }
            set
            {
                SetValue(ref _audiologistOpeningHoursList, value);
            }
        }

        public ICommand ZentanixPhoneNumberCommand { get; private set; }

        public ICommand ZentanixEmailAddressCommand { get; private set; }

        public ICommand ZentanixPracticeAddressCommand { get; private set; }

        public ICommand ZentanixWebsiteCommand { get; private set; }

        /// <summary>
        /// Each command wraps a handler that does nothing when its backing value is null, empty or
        /// whitespace, so tapping a blank field has no effect.
        /// </summary>
        private void InitializeCommands()
        {
            ZentanixPhoneNumberCommand = _commandFactoryService.Create(OnZentanixPhoneNumberTapped);
            ZentanixEmailAddressCommand = _commandFactoryService.Create(OnZentanixEmailAddressTapped);
            ZentanixPracticeAddressCommand = _commandFactoryService.Create(OnZentanixPracticeAddressTapped);
            ZentanixWebsiteCommand = _commandFactoryService.Create(OnZentanixWebsiteTapped);
        }

        private void OnZentanixPhoneNumberTapped()
        {
            if (string.IsNullOrWhiteSpace(ZentanixPhoneNumber))
            {
                return;
            }

            _phoneCallService.LaunchDialer(ZentanixPhoneNumber);
        }

        private void OnZentanixEmailAddressTapped()
        {
            if (string.IsNullOrWhiteSpace(ZentanixEmailAddress))
            {
                return;
            }

            var url = "mailto:" + ZentanixEmailAddress;
            _platformService.OpenUri(url);
        }

        /// <summary>
        /// Only Android and iOS get a maps link; on any other platform value the tap does nothing.
        /// </summary>
        private void OnZentanixPracticeAddressTapped()
        {
            if (string.IsNullOrWhiteSpace(ZentanixPracticeAddress))
            {
                return;
            }

            var practiceAddress = ZentanixPracticeAddress;
            if (ElviRioData.ApplicationPlatform == MobilePlatform.Android)
            {
                // UrlEncode makes the free-text address safe as a query value, e.g. "1 Main St"
                // becomes "1+Main+St".
                var addressIntent = string.Format("http://maps.google.com/?q={0}", WebUtility.UrlEncode(practiceAddress));
                _platformService.OpenUri(addressIntent);
            }
            else if (MobilePlatform.iOS == ElviRioData.ApplicationPlatform)
            {
                var addressIntent = string.Format("http://maps.apple.com/?q={0}", WebUtility.UrlEncode(practiceAddress));
                _platformService.OpenUri(addressIntent);
            }
        }

        private void OnZentanixWebsiteTapped()
        {
            if (string.IsNullOrWhiteSpace(ZentanixWebsite))
            {
                return;
            }

            _platformService.OpenUri(ZentanixWebsite);
        }

        /// <summary>
        /// Re-fetches on return to the foreground so the page reflects changes made while the app
        /// was in the background; the handler is only attached between NavigatedTo and
        /// NavigateFrom.
        /// </summary>
        private async void AppStateChangedHandler(object sender, AppLifecycleChange e)
        {
            if (AppLifecycleChange.EnterForeground == e)
            {
                await FetchZentanixData().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The blocking loader is shown only on a first load, when nothing is cached locally; with
        /// cached data, the refresh runs without a loader.
        /// </summary>
        private async Task FetchZentanixData()
        {
            var loaderNeeded = _audiologistLocalDataManager.Get() == null;
            ShowLoader(UpdateLocalizedText(AppResources.Audiologist_ZentanixDetailsAlertText), loaderNeeded);
            await GetZentanixDataAsync();
            HideLoader(loaderNeeded);
        }

        private void ShowLoader(string message, bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _nativeActivityIndicator.ShowLoadingView(message, false);
            }
        }

        /// <summary>
        /// Whatever information the repository returns is applied even when offline. After that,
        /// connectivity is checked before the result state, so an offline device always gets the
        /// no-internet dialog rather than an HTTP error dialog.
        /// </summary>
        private async Task GetZentanixDataAsync()
        {
            ZentanixInformationWrapper zentanixInformationWrapper = await _audiologistRepository.GetAsync();

            if (zentanixInformationWrapper.zentanixInformation != null)
            {
                UpdateZentanixDetails(zentanixInformationWrapper.zentanixInformation);
            }

            if (!_connectivityManager.IsInternetConnected())
            {
                ShowNoInternetConnection();
            }
            else
            {
                HandleHttpOperationResultState(zentanixInformationWrapper.ResultState);
            }
        }

        private void HideLoader(bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _nativeActivityIndicator.DismissLoadingView();
            }
        }

        /// <summary>
        /// Overwrites every profile field on each fetch; IsZentanixImageAvailable follows
        /// ImageLink, so a null or empty link hides the image.
        /// </summary>
        private void UpdateZentanixDetails(ZentanixInformation zentanixInformation)
        {
            if (zentanixInformation != null)
            {
                ZentanixProfileSourceImage = zentanixInformation.ImageLink;
                IsZentanixImageAvailable = !string.IsNullOrEmpty(ZentanixProfileSourceImage);
                ZentanixProfileName = zentanixInformation.ZentanixName;
                ZentanixQualification = zentanixInformation.TelecareQualication;
                ZentanixPhoneNumber = zentanixInformation.PhoneNumber;
                ZentanixPracticeAddress = zentanixInformation.PracticeAddress;
                ZentanixEmailAddress = zentanixInformation.Email;
                ZentanixWebsite = zentanixInformation.Website;
                InitializeAudiologistOpeningHoursList(zentanixInformation.OpeningHours);
            }
        }

        /// <summary>
        /// A null or empty dictionary leaves the current list untouched, so previously shown hours
        /// stay on screen.
        /// </summary>
        private void InitializeAudiologistOpeningHoursList(Dictionary<string, List<Slot>> openingHours)
        {
            if (openingHours != null && openingHours.Count > 0)
            {
                var allOpeningHours = new List<OpeningHours>();
                CultureInfo cultureInfo = GetSpecificCultureInfo();

                foreach (KeyValuePair<string, List<Slot>> openingHour in openingHours)
                {
                    // Keys that do not parse as a day are skipped. Two keys that differ only in
                    // case, such as "Monday" and "monday", both parse to the same day and produce
                    // two entries.
                    DayOfWeek? dayOfWeek = GetDayOfWeek(openingHour.Key);

                    if (dayOfWeek.HasValue)
                    {
                        // IsToday compares against the device's local date. Slots are sorted by
                        // their Opening text after any 12-hour conversion.
                        var currentOpenHours = new OpeningHours
                        {
                            Day = dayOfWeek.Value,
                            DayString = GetCultureSpecificDayValue(dayOfWeek.Value, cultureInfo).ToUpper(),
                            Slots = GetSlotInDeviceTimeFormat(openingHour, cultureInfo).Value.OrderBy((Slot args) => args.Opening).ToList(),
                            IsToday = DateTime.Now.DayOfWeek == dayOfWeek.Value
                        };

                        allOpeningHours.Add(currentOpenHours);
                    }
                }

                AudiologistOpeningHoursList.Clear();
                // The first weekday comes from the app's current culture, not the device culture.
                var firstDayOfWeek = GetCultureSpecificFirstDayOfWeek(cultureInfo);

                //provided list of opening hours is not ordered so we need to order it manually
                foreach (OpeningHours item in allOpeningHours.OrderBy((OpeningHours x) => ((int)x.Day - (int)firstDayOfWeek + 7) % 7))
                {
                    // Example with Monday first (1): Sunday (0) gives (0-1+7)%7=6 and goes last,
                    // Monday gives 0, Saturday (6) gives 5.
                    AudiologistOpeningHoursList.Add(item);
                }
            }
        }

        /// <summary>
        /// On 24-hour devices the entry is returned unchanged. Otherwise each Slot is rewritten in
        /// place, e.g. "13:30" becomes "01:30" followed by the current thread culture's PM
        /// designator. The returned list holds the same Slot objects.
        /// </summary>
        private KeyValuePair<string, List<Slot>> GetSlotInDeviceTimeFormat(KeyValuePair<string, List<Slot>> openingHour, CultureInfo cultureInfo)
        {
            if (!_platformService.IsTimeTwentyFourHourFormat())
            {
                var openingClosingArr = new List<Slot>();
                foreach (Slot userDateTime in openingHour.Value)
                {
                    // ParseExact requires exactly "HH:mm"; any other stored format throws
                    // FormatException out of this method and out of the list build.
                    userDateTime.Opening = DateTime.ParseExact(userDateTime.Opening, "HH:mm", cultureInfo).ToString("hh:mm tt");
                    userDateTime.Closing = DateTime.ParseExact(userDateTime.Closing, "HH:mm", cultureInfo).ToString("hh:mm tt");
                    openingClosingArr.Add(userDateTime);
                }

                return new KeyValuePair<string, List<Slot>>(openingHour.Key, openingClosingArr);
            }

            return openingHour;
        }

        /// <summary>
        /// Parsing ignores case, so "MONDAY" and "monday" both work; numeric strings such as "3"
        /// also parse, to Wednesday. Unparseable text is logged and yields null.
        /// </summary>
        private DayOfWeek? GetDayOfWeek(string dayString)
        {
            DayOfWeek? result = null;
            if (!string.IsNullOrWhiteSpace(dayString))
            {
                try
                {
                    result = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), dayString, true);
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }
            }

            return result;
        }

        /// <summary>
        /// For cultures whose name starts with "th", the English enum name is shown instead of the
        /// localized day name.
        /// </summary>
        private string GetCultureSpecificDayValue(DayOfWeek dayOfWeek, CultureInfo cultureInfo)
        {
            if (cultureInfo.Name.StartsWith("th"))
            {
                return dayOfWeek.ToString();
            }

            return cultureInfo.DateTimeFormat.GetDayName(dayOfWeek);
        }

        private DayOfWeek GetCultureSpecificFirstDayOfWeek(CultureInfo cultureInfo)
        {
            return cultureInfo.DateTimeFormat.FirstDayOfWeek;
        }

        private CultureInfo GetSpecificCultureInfo()
        {
            return _localizationManager.GetCurrentCultureInfo();
        }

        /// <summary>
        /// Any non-successful state missing from the table falls back to the RequestError dialog.
        /// Unknown is mapped to null, so the null-conditional Invoke shows nothing for it. The
        /// handlers' bool result is discarded.
        /// </summary>
        private void HandleHttpOperationResultState(HttpOperationResultState resultState)
        {
            if (HttpOperationResultState.Successful != resultState)
            {
                Func<string, bool> httpHandlerCode = _httpErrorCodePointer.ContainsKey(resultState) ? _httpErrorCodePointer[resultState] : _httpErrorCodePointer[HttpOperationResultState.RequestError];
                httpHandlerCode?.Invoke(string.Empty);
            }
        }

        /// <summary>
        /// Subscribes before the first fetch, so a foreground event during the initial load also
        /// triggers a fetch.
        /// </summary>
        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            _lifeCycleManager.AppStateChanged += AppStateChangedHandler;

            await FetchZentanixData();
        }

        /// <summary>
        /// Must mirror the subscription in NavigatedTo; otherwise each later navigation would add
        /// another handler and fetch repeatedly on foreground events.
        /// </summary>
        public override void NavigateFrom(BaseNavigationArgs arg)
        {
            _lifeCycleManager.AppStateChanged -= AppStateChangedHandler;
        }

        private void SetupHttpErrorCodeFunctions()
        {
            _httpErrorCodePointer = new Dictionary<HttpOperationResultState, Func<string, bool>>
            {
                { HttpOperationResultState.Unauthorized, UnauthorizedRequest },
                { HttpOperationResultState.BadRequest, BadRequest },
                { HttpOperationResultState.InternalServerError, InternalServerError },
                { HttpOperationResultState.RequestError, HttpRequestError },
                { HttpOperationResultState.Unknown, null }
            };
        }

        /// <summary>
        /// Each error handler shows a confirm dialog with a localized message and title and returns
        /// true; the string argument is not used.
        /// </summary>
        private bool UnauthorizedRequest(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Message), UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Title));
            return true;
        }

        private bool BadRequest(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Message), UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Title));
            return true;
        }

        private bool InternalServerError(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Message), UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Title));
            return true;
        }

        private bool HttpRequestError(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Message), UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Title));
            return true;
        }

        /// <summary>
        /// Used in place of the result-state dialogs whenever the device reports no internet after
        /// a fetch.
        /// </summary>
        private void ShowNoInternetConnection()
        {
            _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Message), UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Title));
        }
    }
}
