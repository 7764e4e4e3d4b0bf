// @formatter:off

namespace DRALADEX.Core.Models.WebService;

/// <summary>
/// The same device, app, token and locale fields as TelecareCode, minus code, password and display
/// ids, plus the installation id.
/// </summary>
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
}
