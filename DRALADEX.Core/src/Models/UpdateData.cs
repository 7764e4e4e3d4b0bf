/*
 * Device, OS, app, token, time zone, locale, branding and installation details, all held as
 * strings. Every one is null until it is set, and the empty constructor adds nothing.
 */
namespace DRALADEX.Core.Models
{   
    public class UpdateData
    {
        public string OsVersion { get; set; }
        public string OsType { get; set; }
        public string AppVersion { get; set; }
        public string DeviceToken { get; set; }
        public string VoipToken { get; set; }
        public string DeviceTimeZone { get; set; }
        public string Locale { get; set; }
        public string AppBrandingType { get; set; }

        public string InstallationId { get; set; }
        public UpdateData()
        {
        }
    }
}
