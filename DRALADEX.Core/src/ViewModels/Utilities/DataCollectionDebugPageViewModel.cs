/*
 * Collects diagnostic data-collection state for a debug page: the fitting country code, the unique
 * patient id looked up from that country, the number of items held in storage, the last sync time,
 * and two consent statuses for each feature in a fixed list. OnNavigatedTo runs UpdateInformation,
 * which awaits each service call in turn and publishes the results through bindable properties.
 * NumberOfItemsToBeSent and LastSyncDateTime are not stored; they are computed each time a binding
 * reads them. FeatureConsentData and ConsentInfo are plain holders that shape the consent results
 * into a nested list for display.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Contracts.Models;
using Taltalin.DataCollection.DataSender.Contracts;
using DRALADEX.Core.Services.DBManager;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Component.Consent.Configurations;

namespace DRALADEX.Core.ViewModels.Utilities
{
    public class DataCollectionDebugPageViewModel : BaseViewModel
    {
        private readonly IStorageService _storageService;
        private readonly IConfigurationManager _configurationManager;
        private readonly IUpidService _upidService;
        private readonly IFittingCountryService _fittingCountryService;

        private string _fittingCountry;
        private string _upid;
        private ObservableCollection<FeatureConsentData> _consentList;
        private readonly IConsentService _consentService;
        /// <summary>
        /// Invariant-culture pattern with quoted literal separators and two spaces between date and
        /// time, so the text looks the same on any device locale: year-month-day, then 24-hour
        /// time.
        /// </summary>
        private const string DateFormat = "yyyy'-'MM'-'dd  HH':'mm':'ss";
        private const string NoDataText = "Data Not Available";
        /// <summary>
        /// Features queried for consent, in display order; UpdateInformation builds one
        /// FeatureConsentData per entry.
        /// </summary>
        private readonly string[] _featureSupported = new string[] { GeneralConsentConfiguration.FEATURE_KEY, "Telecare", Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.DigitalAssistant };

        public DataCollectionDebugPageViewModel(IStorageService storageService, IConfigurationManager configurationManager, IUpidService upidService, IFittingCountryService fittingCountryService, IConsentService consentService)
        {
            _storageService = storageService;
            _configurationManager = configurationManager;
            _upidService = upidService;
            _fittingCountryService = fittingCountryService;
            _consentService = consentService;
        }

        public string FittingCountry
        {
            get => _fittingCountry;
            set => SetProperty(ref _fittingCountry, value);
        }

        public string Upid
        {
            get => _upid;
            set => SetProperty(ref _upid, value);
        }

        public ObservableCollection<FeatureConsentData> ConsentList
        {
            get => _consentList;
            set => SetProperty(ref _consentList, value);
        }

        /// <summary>
        /// Read from storage on every get, and this class raises no change notification for it, so
        /// the view only shows a new count when it reads the property again.
        /// </summary>
        public string NumberOfItemsToBeSent => _storageService.Count.ToString(System.Globalization.CultureInfo.InvariantCulture);

        public string LastSyncDateTime => _configurationManager.DataTrackingLastSyncDate.ToString(DateFormat, System.Globalization.CultureInfo.InvariantCulture);

        private async Task UpdateInformation()
        {
            // The country is fetched first because its code is the argument to the patient-id
            // lookup; a null country shows the placeholder and passes null on to
            // GetUniquePatientId.
            IsoCountry fittingCountry = await _fittingCountryService.GetFittingCountry();
            FittingCountry = fittingCountry != null ? fittingCountry.Alpha2Code : NoDataText;

            var upid = await _upidService.GetUniquePatientId(fittingCountry?.Alpha2Code);
            Upid = string.IsNullOrWhiteSpace(upid) ? NoDataText : upid;

            // Filled in a fresh collection and assigned once at the end, so the view receives a
            // single replacement instead of one change per feature.
            var featureConsentList = new ObservableCollection<FeatureConsentData>();
            foreach (var feature in _featureSupported)
            {
                // Two sequential awaited lookups per feature, so three features cost six consent
                // calls; each status is shown through its ToString text.
                var operationalConsentStatus = await _consentService.GetConsentStatus(feature);
                var dataCollectionConsentStatus = await _consentService.GetDataCollectionConsentStatus(feature);

                var consentInfoList = new List<ConsentInfo>() {
                    new ConsentInfo(){ConsentType = "OperationalConsent",  ConsentStatus = operationalConsentStatus.ToString()},
                    new ConsentInfo(){ConsentType = "DataCollectionConsent",  ConsentStatus = dataCollectionConsentStatus.ToString()},
                };

                var fetureConsentData = new FeatureConsentData()
                {
                    DcFeatureName = feature,
                    ConsentInfoList = new ObservableCollection<ConsentInfo>(consentInfoList),
                };
                featureConsentList.Add(fetureConsentData);
            }

            ConsentList = featureConsentList;
        }

        /// <summary>
        /// Runs on every navigation to the page, so coming back to it re-reads all values.
        /// </summary>
        public override async Task OnNavigatedTo(INavigationParameters parameters)
        {
            await UpdateInformation();
        }
    }

    public class FeatureConsentData
    {
        public string DcFeatureName { get; set; }
        public ObservableCollection<ConsentInfo> ConsentInfoList { get; set; }
    }

    public class ConsentInfo
    {
        public string ConsentType { get; set; }
        public string ConsentStatus { get; set; }
    }
}
