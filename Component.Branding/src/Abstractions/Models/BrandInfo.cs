namespace Component.Branding.Abstractions.Models
{
    /// <summary>
    /// Identity of the brand the app runs as; the numbers are cast by the callers to their brand enums.
    /// </summary>
    public class BrandInfo
    {
        public int AppRecord { get; set; }

        public int BrandIdentifier { get; set; }

        /// <summary>
        /// Brand used for the hearing aids when it differs from <see cref="BrandIdentifier"/>.
        /// </summary>
        public int? MfBrandIdentifier { get; set; }

        public int DisplayId { get; set; }

        public string BrandDisplayName { get; set; }
    }
}
