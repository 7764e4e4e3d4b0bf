using System.Collections.Generic;

namespace DRALADEX.Core.Models
{
    /// <summary>
    /// Model for single activation/connection code
    /// </summary>
    public class TelecareCode
    {
        /// <summary>
        /// A single activation/connection code 
        /// </summary>
        public string ConnectionCode { get; set; }

        /// <summary>
        /// Phone operation system e.g. "iPhone OS 9.3.2"
        /// </summary>
        public string OsVersion { get; set; }

        /// <summary>
        /// Phone short operation system, e.g "iOS", android
        /// </summary>
        public string OsType { get; set; }

        /// <summary>
        /// App version e.g "1.1.14"
        /// </summary>
        public string AppVersion { get; set; }

        /// <summary>
        /// General notification token (we rare required to provide this).
        /// </summary>
        public string DeviceToken { get; set; }

        /// <summary>
        /// Phone time zone e.g "Eastern European Standard Time"
        /// </summary>
        public string DeviceTimeZone { get; set; }

        /// <summary>
        /// Country and language e.g "en-GB", "nl-BE"
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Preferred password for the installation
        /// </summary>
        public string PreferredPassword { get; set; }
        /// <summary>
        /// Branding type sent with the activation request; it carries no documentation and the
        /// shown code does not constrain its values.
        /// </summary>
        public string AppBrandingType { get; set; }

        /// <summary>
        /// VoIP tokens
        /// </summary>
        public string VoipToken { get; set; }

        /// <summary>
        /// Brand IDs for the corrisponding phone app
        /// </summary>
        /// <value>The brand display identifier.</value>
        public IEnumerable<int> BrandDisplayId { get; set; }
    }

    /// <summary>
    /// Connection result wich we get predominatly in generatetoken method
    /// </summary>
    public class ConnectionResponse
    {
        /// <summary>
        /// Our generated username
        /// </summary>
        public string GeneratedUsername { get; set; }
        
        /// <summary>
        /// Auth token
        /// </summary>
        public string AuthToken { get; set; }

        /// <summary>
        /// Refresh token
        /// </summary>
        public string RefreshToken { get; set; }

        /// <summary>
        /// Auth token expiry date
        /// </summary>
        public System.DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Refresh token expiry date
        /// </summary>
        public System.DateTime RefreshTokenExpiryDate { get; set; }

        /// <summary>
        /// installation, in ADB2C it is used/put into the X-AADB2C-Installation header
        /// </summary>
        public string InstallationId { get; set; }

        /// <summary>
        /// Auth token ttl in seconds
        /// </summary>
        public uint ExpiresIn { get; set; }

        /// <summary>
        /// Refresh token ttl in seconds
        /// </summary>
        public uint RefreshTokenExpiresIn { get; set; }
    }
}
