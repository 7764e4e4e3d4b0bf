using Newtonsoft.Json;
namespace DRALADEX.Core.Services.EndOfLife.Model
{
    /// <summary>
    /// TelecareMigrationData is class for Telecare migration data
    /// </summary>
    public class TelecareMigrationData
    {
        /// <summary>
        /// Username
        /// </summary>
        [JsonProperty("username")]
        public string UserName { get; set; }
        /// <summary>
        /// password
        /// </summary>
        [JsonProperty("password")]
        public string Password { get; set; }
        /// <summary>
        /// OSVersion
        /// </summary>
        [JsonProperty("osVersion")]
        public string OsVersion { get; set; }
        /// <summary>
        /// osType
        /// </summary>
        [JsonProperty("osType")]
        public string OsType { get; set; }
        /// <summary>
        /// appVersion
        /// </summary>
        [JsonProperty("appVersion")]
        public string AppVersion { get; set; }
        /// <summary>
        /// DeviceToken
        /// </summary>
        [JsonProperty("deviceToken")]
        public string DeviceToken { get; set; }
        /// <summary>
        /// TimeZone
        /// </summary>
        [JsonProperty("deviceTimeZone")]
        public string DeviceTimeZone { get; set; }
        /// <summary>
        /// locale
        /// </summary>
        [JsonProperty("locale")]
        public string Locale { get; set; }        
        /// <summary>
        /// brand
        /// </summary>
        [JsonProperty("brand")]
        public string AppBrandingType { get; set; }
        /// <summary>
        /// voipToken
        /// </summary>
        [JsonProperty("voipToken")]
        public string VoipToken { get; set; }
    }
}
