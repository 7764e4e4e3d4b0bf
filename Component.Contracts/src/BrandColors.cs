using System.Drawing;

namespace Component.Contracts
{
    /// <summary>
    /// A brand's colours; components add each property to their resources under its name.
    /// </summary>
    public class BrandColors
    {
        public Color PrimaryColor { get; set; }

        public Color PrimaryVariantColor { get; set; }

        public Color PrimaryTextColor { get; set; }

        public Color SecondaryTextColor { get; set; }

        public Color PrimaryIconColor { get; set; }

        public Color PrimaryBorderColor { get; set; }

        public Color ControlBackgroundColor { get; set; }
    }
}
