/*
 * Keeps the app's single configuration record in memory and writes it through to the database on
 * each change. The constructor seeds a default record through DefaultConfiguration and
 * LoadAppConfiguration, then either keeps those defaults or replaces them with the stored row
 * whose Id is 0. Every property reads from the shared _configuration object. Each setter changes
 * one field and then saves the whole object with the flag false, except that the two list-index
 * setters return early without saving when the value is unchanged. StoreAuthenticationInformation
 * turns token lifetimes given in seconds into absolute UTC expiry dates.
 */
using Component.Branding.Abstractions.Enums;
using Foundation.Core.LegacyTypes;
using Component.Contracts;
using DRALADEX.Core.Services.Utilities;
using Component.Telecare.Connection.Contracts;
using DRALADEX.Core.Models.WebService;
using WSA.Foundation.Logger;
using System;

namespace DRALADEX.Core.Services.DBManager
{
	/// <summary>
	/// Implements both the configuration contract and the authentication-storage contract, so
	/// tokens written through either interface land in the same cached and saved record.
	/// </summary>
	public class ConfigurationManager : IConfigurationManager, IStoreAuthenticationInformationService
	{
		private readonly IDateTimeProvider _dateTimeProvider;
		private readonly IDraladexDatabaseService _draladexDatabaseService;
		/// <summary>
		/// The one in-memory copy that all properties read and write. DefaultConfiguration assigns
		/// it, and LoadAppConfiguration may replace it, so it is set before any property can be
		/// used; the constructor ensures this.
		/// </summary>
		private Models.Configuration _configuration;

		public ConfigurationManager(IDraladexDatabaseService draladexDatabaseService, IDateTimeProvider dateTimeProvider)
		{
			_draladexDatabaseService = draladexDatabaseService;
			_dateTimeProvider = dateTimeProvider;
			// Loading happens only after both dependencies are stored, because
			// DefaultConfiguration reads _dateTimeProvider and the load calls the database
			// service.
			LoadAppConfiguration();
		}

		#region Properties

		/// <summary>
		/// Shared setter pattern: mutate the cached object, then pass the whole object to
		/// SaveConfiguration. There is no equality check, so assigning the value already held still
		/// triggers a save, and every earlier in-memory change goes out with it.
		/// </summary>
		public bool ShouldShowAcousticVolumeAlert
		{
			get => _configuration.ShouldShowAcousticVolumeAlert;
			set
			{
				_configuration.ShouldShowAcousticVolumeAlert = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool ShouldShowPhoneCallInProgressAlert
		{
			get => _configuration.ShouldShowPhoneCallInProgressAlert;
			set
			{
				_configuration.ShouldShowPhoneCallInProgressAlert = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsTrainingTabEnabled
		{
			get => _configuration.IsTrainingTabEnabled;
			set
			{
				_configuration.IsTrainingTabEnabled = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsAudiologistTabEnabled
		{
			get => _configuration.IsAudiologistTabEnabled;
			set
			{
				_configuration.IsAudiologistTabEnabled = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// <summary>
		/// DbUpdateService reads claims from this token when it recovers credentials. It is set
		/// either directly or through StoreAuthenticationInformation.
		/// </summary>
		public string AuthToken
		{
			get => _configuration.AuthToken;
			set
			{
				_configuration.AuthToken = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string RefreshToken
		{
			get => _configuration.RefreshToken;
			set
			{
				_configuration.RefreshToken = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public DateTime RefreshTokenExpiryDate
		{
			get => _configuration.RefreshTokenExpiryDate;
			set
			{
				_configuration.RefreshTokenExpiryDate = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// Used to select LowBatteryIntervalTime from the List as index ,
		/// used to correctly display the Selected LowBatteryInterval time
		public int LowBatteryIntervalTimeSelected
		{
			get => _configuration.LowBatteryIntervalTimeSelected;
			set
			{
				// An unchanged index returns before logging or saving. For example, setting 2 when
				// 2 is already stored does nothing, so repeated assignments of the same selection
				// do not reach the database.
				if (_configuration.LowBatteryIntervalTimeSelected == value)
				{
					return;
				}

				Log.Message($"[ConfigurationManager] LowBatteryIntervalTimeSelected : {value}");
				_configuration.LowBatteryIntervalTimeSelected = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// <summary>
		/// Used to select List index for powerOnDelay
		/// - used to correctly display the Selected powerOn Delay interval time
		/// </summary>
		public int PowerOnDelayIntervalSelected
		{
			get { return _configuration.PowerOnDelayIntervalSelected; }
			set
			{
				// Same early return as LowBatteryIntervalTimeSelected: only a different index is
				// logged and saved.
				if (_configuration.PowerOnDelayIntervalSelected == value)
				{
					return;
				}

				Log.Message($"[ConfigurationManager] PowerOnDelayIntervalSelected : {value}");
				_configuration.PowerOnDelayIntervalSelected = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string DeviceToken
		{
			get => _configuration.DeviceToken;
			set
			{
				_configuration.DeviceToken = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string VoipToken
		{
			get => _configuration.VoipToken;
			set
			{
				_configuration.VoipToken = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// <summary>
		/// Holds an absolute UTC instant computed in StoreAuthenticationInformation. It is
		/// DateTime.MinValue in the default record until a login stores a real value.
		/// </summary>
		public DateTime ExpiryDate
		{
			get => _configuration.ExpiryDate;
			set
			{
				_configuration.ExpiryDate = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string InstallationId
		{
			get => _configuration.InstallationId;
			set
			{
				_configuration.InstallationId = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string OsVersion
		{
			get => _configuration.OsVersion;
			set
			{
				_configuration.OsVersion = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string Locale
		{
			get => _configuration.Locale;
			set
			{
				_configuration.Locale = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string DeviceTimeZone
		{
			get => _configuration.DeviceTimeZone;
			set
			{
				_configuration.DeviceTimeZone = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string AppBrandingType
		{
			get => _configuration.AppBrandingType;
			set
			{
				_configuration.AppBrandingType = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsTermsAccepted
		{
			get => _configuration.IsTermsAccepted;
			set
			{
				_configuration.IsTermsAccepted = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsAlert
		{
			get => _configuration.IsAlert;
			set
			{
				_configuration.IsAlert = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsLock
		{
			get => _configuration.IsLock;
			set
			{
				_configuration.IsLock = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsAccessCodeApproved
		{
			get => _configuration.IsAccessCodeApproved;
			set
			{
				_configuration.IsAccessCodeApproved = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsTelecareBluetoothConnectionEnabled
		{
			get { return _configuration.IsTelecareBluetoothConnectionEnabled; }
			set
			{
				_configuration.IsTelecareBluetoothConnectionEnabled = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public AppRecord AppRecord
		{
			get => _configuration.AppRecord;
			set
			{
				_configuration.AppRecord = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public DateTime WearTimeLastSyncDate
		{
			get => _configuration.WearTimeLastSyncDate;
			set
			{
				_configuration.WearTimeLastSyncDate = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool DigitalAssistantUsePersonalDataAccepted
		{
			get => _configuration.DigitalAssistantUsePersonalDataAccepted;
			set
			{
				_configuration.DigitalAssistantUsePersonalDataAccepted = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// <summary>
		/// The public name differs from the stored field, which is DisplayId. The default record
		/// starts it at BrandDisplayId.Undefined.
		/// </summary>
		public BrandDisplayId BrandDisplayId
		{
			get => _configuration.DisplayId;
			set
			{
				_configuration.DisplayId = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsRunDevice
		{
			get => _configuration.IsRunDevice;
			set
			{
				_configuration.IsRunDevice = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsDeviceBluetoothEnabled
		{
			get => _configuration.IsDeviceBluetoothEnabled;
			set
			{
				_configuration.IsDeviceBluetoothEnabled = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsLessonRestarted
		{
			get => _configuration.IsLessonRestarted;
			set
			{
				_configuration.IsLessonRestarted = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsTelecareTermsAndPolicyAccepted
		{
			get => _configuration.IsTelecareTermsAndPolicyAccepted;
			set
			{
				_configuration.IsTelecareTermsAndPolicyAccepted = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public DateTime DataTrackingLastSyncDate
		{
			get => _configuration.DataTrackingLastSyncDate;
			set
			{
				_configuration.DataTrackingLastSyncDate = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// <summary>
		/// A stored row may carry Guid.Empty. LoadAppConfiguration then generates a value once and
		/// saves it, so later launches read the same id.
		/// </summary>
		public Guid ApplicationInstallId
		{
			get => _configuration.ApplicationInstallId;
			set
			{
				_configuration.ApplicationInstallId = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		#endregion

		private void LoadAppConfiguration()
		{
			// The default record is offered to SaveConfiguration with the flag true, and the
			// returned count decides the path. DefaultConfiguration has already assigned
			// _configuration, so for a non-zero count those defaults, including a freshly
			// generated ApplicationInstallId, become the live state without being read back.
			var count = _draladexDatabaseService.SaveConfiguration(DefaultConfiguration(), true);
			if (count == 0)
			{
				// A zero count means the row with Id 0 is read back and replaces the defaults just
				// assigned. The next line dereferences the result, so that row has to exist here.
				_configuration = _draladexDatabaseService.GetConfiguration(0);
				// An empty id is replaced with one new GUID and saved immediately, so the value
				// stays stable from then on.
				if (_configuration.ApplicationInstallId == Guid.Empty)
				{
					_configuration.ApplicationInstallId = Guid.NewGuid();
					_draladexDatabaseService.SaveConfiguration(_configuration, false);
				}
			}
		}

		/// <summary>
		/// Whether new onboarding is completed or not;
		/// client needs to redirect to the onboarding page each time it's false.
		/// </summary>
		public bool IsOnboardingCompleted
		{
			get => _configuration.IsOnboardingCompleted;
			set
			{
				_configuration.IsOnboardingCompleted = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsPowerOnDelaySupported
		{
			get => _configuration.IsPowerOnDelaySupported;
			set
			{
				_configuration.IsPowerOnDelaySupported = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// <summary>
		/// Whether DH is supported in legacy app or not;
		/// </summary>
		public bool IsDHSupportedOnLegacyApp
		{
			get => _configuration.IsDHSupportedOnLegacyApp;
			set
			{
				_configuration.IsDHSupportedOnLegacyApp = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		/// <summary>
		/// The performance level of the paired hearing aids; PerformanceLevelOthers (0) until one is stored.
		/// </summary>
		public DRALADEX.Core.EnumTypes.PerformanceLevel PerformanceLevel
		{
			get => _configuration.PerformanceLevel;
			set
			{
				_configuration.PerformanceLevel = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public bool IsStreamingDeviceBonded
		{
			get => _configuration.IsStreamingDeviceBonded;
			set
			{
				_configuration.IsStreamingDeviceBonded = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		public string LocalizationBrandId
		{
			get => _configuration.LocalizationBrandId;
			set
			{
				_configuration.LocalizationBrandId = value;
				_draladexDatabaseService.SaveConfiguration(_configuration, false);
			}
		}

		#region Default Config

		/// <summary>
		/// These are the values which will persist with App launch for first time.
		/// </summary>
		private Models.Configuration DefaultConfiguration()
		{
			// Builds the first-launch record and also stores it in _configuration as a side
			// effect, which LoadAppConfiguration relies on when it does not read a row back.
			// Fields not listed here, such as PerformanceLevel, IsStreamingDeviceBonded and
			// PowerOnDelayIntervalSelected, keep whatever Models.Configuration initializes them
			// to. ApplicationInstallId is new on every call, and DataTrackingLastSyncDate is the
			// provider's local time converted to UTC.
			_configuration = new Models.Configuration
			{
				/*
				 * we save only one configuration so Id is always 0 for configuration table
				 */
				Id = 0,
				ShouldShowAcousticVolumeAlert = true,
				ShouldShowPhoneCallInProgressAlert = true,
				IsAudiologistTabEnabled = true,
				IsTrainingTabEnabled = true,
				LowBatteryIntervalTimeSelected = 0,
				AuthToken = string.Empty,
				ExpiryDate = DateTime.MinValue,
				InstallationId = string.Empty,
				RefreshToken = string.Empty,
				RefreshTokenExpiryDate = DateTime.MinValue,
				DeviceToken = string.Empty,
				VoipToken = string.Empty,
				OsVersion = string.Empty,
				Locale = string.Empty,
				DeviceTimeZone = string.Empty,
				AppBrandingType = string.Empty,
				IsTermsAccepted = false,
				IsAccessCodeApproved = false,
				DigitalAssistantUsePersonalDataAccepted = false,
				WearTimeLastSyncDate = DateTime.MinValue,
				AppRecord = AppRecord.IpProV,
				DisplayId = BrandDisplayId.Undefined,
				IsRunDevice = false,
				IsLessonRestarted = false,
				IsAlert = false,
				IsLock = false,
				IsTelecareTermsAndPolicyAccepted = false,
				DataTrackingLastSyncDate = _dateTimeProvider.Now.ToUniversalTime(),
				ApplicationInstallId = Guid.NewGuid(),
				IsOnboardingCompleted = false,
				IsPowerOnDelaySupported = false,
				LocalizationBrandId = string.Empty,
				IsDHSupportedOnLegacyApp = false
			};
			return _configuration;
		}

		#endregion

		/// <summary>
		/// Forwards a login response to StoreAuthenticationInformation. Its members are read
		/// directly, so connectionResponse cannot be null.
		/// </summary>
		public void SetUserLoginData(ConnectionResponse connectionResponse)
		{
			StoreAuthenticationInformation(connectionResponse.AuthToken, connectionResponse.RefreshToken,
				connectionResponse.InstallationId, connectionResponse.ExpiresIn, connectionResponse.RefreshTokenExpiresIn);
		}

		/// <summary>
		/// Each assignment goes through a property setter, so this performs five separate saves,
		/// one per field, in the order written.
		/// </summary>
		public void StoreAuthenticationInformation(string authToken, string refreshToken, string installationId, uint expiresIn, uint refreshTokenExpiresIn)
		{
			AuthToken = authToken;
			RefreshToken = refreshToken;
			InstallationId = installationId;
			// Lifetimes count in seconds from now, in UTC. For example, expiresIn 3600 read at
			// 10:00:00 UTC gives 11:00:00 UTC. UtcNow is read separately for each date, so the two
			// expiries can rest on slightly different instants.
			ExpiryDate = _dateTimeProvider.UtcNow.AddSeconds(expiresIn);
			RefreshTokenExpiryDate = _dateTimeProvider.UtcNow.AddSeconds(refreshTokenExpiresIn);
		}
	}
}
