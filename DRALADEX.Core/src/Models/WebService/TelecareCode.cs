// @formatter:off

namespace DRALADEX.Core.Models.WebService;

using System.Collections.Generic;

/// <summary>
/// Connection code grouped with device, app, token and locale details; BrandDisplayId here is a
/// sequence of integers, not the single BrandDisplayId value used in Configuration.
/// </summary>
public class TelecareCode
{
    public string ConnectionCode { get; set; }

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
