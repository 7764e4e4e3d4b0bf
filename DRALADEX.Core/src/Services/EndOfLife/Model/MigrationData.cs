using System.Collections.Generic;

using Foundation.Core.LegacyTypes;
using Newtonsoft.Json;

using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Extensions;
using Foundation.Core.BusinessLayer.Configuration;

namespace DRALADEX.Core.Services.EndOfLife.Model
{
    /// <summary>
    /// The JSON payload from the source app. Which fields are filled depends on the app type; the
    /// RF path reads only the two RF addresses. OSType has no JSON mapping and keeps its default
    /// after deserialization.
    /// </summary>
    public class MigrationData
    {
        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        [JsonProperty("timeStamp")]
        public string TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the broadcast level.
        /// </summary>
        /// <value>
        /// The broadcast level.
        /// </value>
        [JsonProperty("broadcastLevel")]
        public string BroadcastLevel { get; set; }

        /// <summary>
        /// Gets or sets the evvidorSubBrand.
        /// </summary>
        /// <value>
        /// The evvidor sub brand.
        /// </value>
        [JsonProperty("evvidorSubBrand")]
        public string EvvidorSubBrand { get; set; }

        /// <summary>
        /// Gets or sets the price level.
        /// </summary>
        /// <value>
        /// The price level.
        /// </value>
        [JsonProperty("priceLevel")]
        public string PriceLevel { get; set; }

        /// <summary>
        /// Gets or sets the language locale.
        /// </summary>
        /// <value>
        /// The language locale.
        /// </value>
        [JsonProperty("languageLocale")]
        public string LanguageLocale { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is usage statistics enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is usage statistics enabled; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("isUsageStatisticsEnabled")]
        public bool IsUsageStatisticsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the program migration data.
        /// </summary>
        /// <value>
        /// The program migration data.
        /// </value>
        [JsonProperty("programs")]
        public IList<ProgramMigrationData> ProgramMigrationDataList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is motion sensor enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is motion sensor enabled; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("isMotionSensorEnabled")]
        public bool IsMotionSensorEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is sound exposure enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is sound exposure enabled; otherwise, <c>false</c>.
        /// </value>
        [JsonProperty("isSoundExposureEnabled")]
        public bool IsSoundExposureEnabled { get; set; }

        /// <summary>
        /// Gets or sets the rf address left.
        /// </summary>
        /// <value>
        /// The rf address left.
        /// </value>
        [JsonProperty("rfAddressLeft")]
        public string RfAddressLeft { get; set; }

        /// <summary>
        /// Gets or sets the rf address right.
        /// </summary>
        /// <value>
        /// The rf address right.
        /// </value>
        [JsonProperty("rfAddressRight")]
        public string RfAddressRight { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        [JsonProperty("username")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the authentication token.
        /// </summary>
        /// <value>
        /// The authentication token.
        /// </value>
        [JsonProperty("authtoken")]
        public string AuthToken { get; set; }

        /// <summary>
        /// Gets or sets the hearing success migration data.
        /// </summary>
        /// <value>
        /// The hearing success migration data.
        /// </value>
        [JsonProperty("hsData")]
        public IList<HearingSuccessMigrationData> HearingSuccessMigrationDataList { get; set; }

        /// <summary>
        /// Gets or sets the acoustic address left.
        /// </summary>
        /// <value>
        /// The acoustic address left.
        /// </value>
        [JsonProperty("acousticAddressLeft")]
        public string AcousticAddressLeft { get; set; }

        /// <summary>
        /// Gets or sets the acoustic address right.
        /// </summary>
        /// <value>
        /// The acoustic address right.
        /// </value>
        [JsonProperty("acousticAddressRight")]
        public string AcousticAddressRight { get; set; }

        /// <summary>
        /// Gets or sets a value indicating which application type of mobile application
        /// </summary>
        /// <value>
        /// Application Type
        /// </value>
        [JsonProperty("appType")]
        public AppIdentifier ApplicationType { get; set; }

        /// <summary>
        /// Gets or sets the operating system version.
        /// </summary>
        /// <value>
        /// Operating System version
        /// </value>
        [JsonProperty("osVersion")]
        public string OSVersion { get; set; }

        /// <summary>
        /// Gets or sets the operating system type.
        /// </summary>
        /// <value>
        /// Operating System type
        /// </value>
        [JsonIgnore]
        public MobilePlatform OSType { get; set; }

        /// <summary>
        /// Gets or sets the application version.
        /// </summary>
        /// <value>
        /// Application version
        /// </value>
        [JsonProperty("appVersion")]
        public string AppVersion { get; set; }

        /// <summary>
        /// Gets or sets the device token.
        /// </summary>
        /// <value>
        /// Device token 
        /// </value>
        [JsonProperty("deviceToken")]
        public string DeviceToken { get; set; }

        /// <summary>
        /// Gets or sets the device time zone.
        /// </summary>
        /// <value>
        /// Device time zone.
        /// </value>
        [JsonProperty("deviceTimeZone")]
        public string DeviceTimeZone { get; set; }

        /// <summary>
        /// Gets or sets the locale.
        /// </summary>
        /// <value>
        /// locale 
        /// </value>
        [JsonProperty("locale")]
        public string Locale { get; set; }

        /// <summary>
        /// Gets or sets the preferred password.
        /// </summary>
        /// <value>
        /// preferred password 
        /// </value>
        [JsonProperty("preferredPassword")]
        public string PreferredPassword { get; set; }

        /// <summary>
        /// Gets or sets the branding type of the telecare mobile application.
        /// </summary>
        /// <value>
        /// app brandingType
        /// </value>
        [JsonProperty("brand")]
        public string AppBrandingType { get; set; }

        /// <summary>
        /// Gets or sets the VOIP push notification token of the telecare mobile application.
        /// </summary>
        /// <value>
        /// App Push notification VOIP type 
        /// </value>
        [JsonProperty("voipToken")]
        public string VOIPToken { get; set; }

        /// <summary>
        /// Gets or sets a value which denotes an MFMode
        /// </summary>
        /// <value>
        /// MFMode
        /// </value>
        [JsonProperty("mfMode")]
        public string IsMfMode { get; set; }
    }
}
