/*
 * Holds the version requirements and target of one firmware update and answers whether a given
 * country or app is covered by it.
 */
namespace DRALADEX.Core.FirmwareUpdateNotification.Models
{
    public class FirmwareUpdate
    {
        public string? Platform { get; set; }
        public Version? AndroidMinVersion { get; set; }
        public Version? IosMinVersion { get; set; }
        public Version? FirmwareMinVersion { get; set; }
        public Version? FirmwareTargetVersion { get; set; }
        public Version? GattVersion { get; set; }
        public Version? AppVersion { get; set; }

        public IList<string>? SupportedCountries { get; set; }
        public IList<string>? SupportedApps { get; set; }

        /// <summary>
        /// A null list means nothing is supported, so this returns false instead of throwing.
        /// </summary>
        public bool IsCountrySupported(string country)
        {
            return SupportedCountries is not null
                && (SupportedCountries.Contains(country) || IsWildcard(SupportedCountries));
        }

        public bool IsAppSupported(string app)
        {
            return SupportedApps is not null
                && (SupportedApps.Contains(app) || IsWildcard(SupportedApps));
        }

        /// <summary>
        /// Only a list of exactly one "*" counts as a wildcard: ["*"] matches any value, but ["*",
        /// "DE"] matches only "DE".
        /// </summary>
        private static bool IsWildcard(IList<string> list)
        {
            return list.Count == 1 && list[0] == "*";
        }
    }
}
