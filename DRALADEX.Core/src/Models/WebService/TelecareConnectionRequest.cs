/*
 * Shared fields of a Telecare connection request: OS, app version and branding, device and VoIP
 * tokens, time zone, locale, preferred password and brand display IDs. Subclasses add the
 * identifier used to connect.
 */
namespace DRALADEX.Core.Models.WebService
{
    public class TelecareConnectionRequest
    {
        public string OsVersion { get; set; }
        public string OsType { get; set; }
        public string AppVersion { get; set; }
        public string DeviceToken { get; set; }
        public string DeviceTimeZone { get; set; }
        public string Locale { get; set; }
        public string PreferredPassword { get; set; }
        public string AppBrandingType { get; set; }
        public string VoipToken { get; set; }

        public IEnumerable<int> BrandDisplayId { get; set; }
    }
}
