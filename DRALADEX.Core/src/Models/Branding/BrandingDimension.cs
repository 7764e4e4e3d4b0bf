namespace DRALADEX.Core.Models.Branding
{
    /// <summary>
    /// Branding attributes for Dimensions
    /// </summary>
    public class BrandingDimension
    {
        /// <summary>
        /// Border width of primary buttons.
        /// </summary>
        public int PrimaryButtonBorderSize { get; set; }
    }
}
