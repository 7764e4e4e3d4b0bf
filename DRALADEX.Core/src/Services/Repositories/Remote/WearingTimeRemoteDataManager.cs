/*
 * Turns per-ear wearing-time counters into wearing-time records and sends them out.
 * PostWearingTimeAsync sends them to the backend over HTTP, and WearingTimeDataExchangeAsync
 * shares them through the data-exchange service. Both paths build the same string-keyed
 * dictionary. Each entry combines a side's counter with that side's model and serial number, the
 * shared manufacturer name, a round-trip UTC timestamp and the current UTC offset.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Component.Http.Model;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Http.Services.HttpManager;
using Component.HaDataProvider.Services;
using Component.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.Models.WearingTime;
using DRALADEX.Core.Services.Utilities;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.Services.Repositories.Remote
{
	public class WearingTimeRemoteDataManager:IWearingTimeRemoteDataManager
	{

		private readonly IConfigurationManager _configurationManager;
		private readonly IBackendUrlService _backendUrlService;
		private readonly IHttpManager _httpManager;
		private readonly IDeviceInformationManager _deviceInformationManager;
		private readonly IWearingTimeDataExchangeService _wearingTimeDataExchangeService;
		private readonly ICorrelationService _correlationService;
		private readonly IDateTimeProvider _dateTimeProvider;
		/// <summary>
		/// Built from the same date-time provider, so offsets and timestamps share one clock
		/// source.
		/// </summary>
		private readonly TimeZoneProvider _timeZoneProvider;
		/// <summary>
		/// Timeout given to the POST request builder.
		/// </summary>
		private const int _timeoutInMilliseconds = 60000;
		/// <summary>
		/// Content type header on the POST, which does carry the wearing-time model.
		/// </summary>
		private const string _contentType = "application/json-patch+json";
		/// <summary>
		/// Keys used in the payload for the left and right devices.
		/// </summary>
		private const string LeftHearingKey = "leftHearingProduct";
		private const string RightHearingKey = "rightHearingProduct";

		public WearingTimeRemoteDataManager(IHttpManager httpManager, IConfigurationManager configurationManager,
											IBackendUrlService backendUrlService, IDeviceInformationManager deviceInformationManager,
											IWearingTimeDataExchangeService wearingTimeDataExchangeService, ICorrelationService correlationService,
											IDateTimeProvider dateTimeProvider)
		{
			_httpManager = httpManager;
			_configurationManager = configurationManager;
			_backendUrlService = backendUrlService;
			_deviceInformationManager = deviceInformationManager;
			_wearingTimeDataExchangeService = wearingTimeDataExchangeService;
			_correlationService = correlationService;
			_dateTimeProvider = dateTimeProvider;
			_timeZoneProvider = new TimeZoneProvider(dateTimeProvider);
		}

		/// <summary>
		/// Returns the HTTP task without awaiting it, so callers observe the Response and any
		/// exception. The timestamp is taken once per call, so both sides share it.
		/// </summary>
		public Task<Response> PostWearingTimeAsync(ConcurrentDictionary<EarSide, int> wearingTimeDictionary)
		{
			// The "O" round-trip format gives an ISO 8601 string with fractional seconds and a UTC
			// designator, taken from UtcNow.
			var wearingTimeDataDictionary = GetWearingTimeModelDictionary(wearingTimeDictionary, _dateTimeProvider.UtcNow.ToString("O",CultureInfo.InvariantCulture));

			// The concurrent dictionary is copied into a plain Dictionary for the request model.
			var serviceRequest = 
				new RequestBuilder<Dictionary<string, WearingTimeData>>()
				.WithUrl(_backendUrlService.WearingTimeUpdateStatusUrl)
				.WithContentType(_contentType)
				.WithModel(new Dictionary<string, WearingTimeData>(wearingTimeDataDictionary))
				.WithAuthenticationToken(_configurationManager.AuthToken)
				.WithTimeout(_timeoutInMilliseconds)
				.WithHeaders(_correlationService.GetCorrelationHeader())
				.Build();

			return _httpManager.PostAsync(serviceRequest);
		}

		/// <summary>
		/// Same payload as the POST, but handed to the exchange service instead of the backend.
		/// </summary>
		public async Task WearingTimeDataExchangeAsync(ConcurrentDictionary<EarSide, int> wearingTimeDictionary)
		{
			var wearingTimeDataDictionary = GetWearingTimeModelDictionary(wearingTimeDictionary, _dateTimeProvider.UtcNow.ToString("O"));

			await _wearingTimeDataExchangeService.ShareWearingTimeDataAsync(new Dictionary<string, WearingTimeData>(wearingTimeDataDictionary));
		}

		/// <summary>
		/// Maps EarSide keys to payload keys. With counters Left = 120 and Right = 95, it yields
		/// two entries with those counters and each side's own model and serial. A side that is
		/// missing gives no key, other enum values are skipped, and an empty input gives an empty
		/// dictionary.
		/// </summary>
		private ConcurrentDictionary<string,WearingTimeData> GetWearingTimeModelDictionary(ConcurrentDictionary<EarSide, int> wearingTimeDictionary,
						   string recordingTime)
		{
			var wearingTimeModelDictionary = new ConcurrentDictionary<string,WearingTimeData>();
			foreach (var item in wearingTimeDictionary)
			{
				// Source keys are unique per side, so each TryAdd meets a new key and always
				// succeeds.
				if (item.Key == EarSide.Left)
					wearingTimeModelDictionary.TryAdd(LeftHearingKey, GetWearingTimeModel(item.Value, _deviceInformationManager.ModelNumberLeft,
						_deviceInformationManager.SerialNumberLeft, recordingTime));

				else if (item.Key == EarSide.Right)
					wearingTimeModelDictionary.TryAdd(RightHearingKey, GetWearingTimeModel(item.Value, _deviceInformationManager.ModelNumberRight,
						_deviceInformationManager.SerialNumberRight, recordingTime));
			}
			
			return wearingTimeModelDictionary;
		}

		/// <summary>
		/// Device identity is passed in per side, while the manufacturer and UTC offset are read
		/// here for every record.
		/// </summary>
		private WearingTimeData GetWearingTimeModel(int wearingTimeCounter, string modelNumber, string serialNumber, string recordingTime)
		{
			var wearingTimeModel = new WearingTimeData
			{
				HearingDeviceModel = modelNumber,
				HearingDeviceManufacturer = _deviceInformationManager.ManufacturerName,
				WearingTimeCounter = wearingTimeCounter,
				RecordingTime = recordingTime,
				SerialNumber = serialNumber,
				UtcOffset = _timeZoneProvider.GetUtcOffset()
			};
			return wearingTimeModel;
		}
	}
}
