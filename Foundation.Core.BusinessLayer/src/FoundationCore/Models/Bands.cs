namespace Foundation.Core.Models
{
    /// <summary>
    /// Gains of the four tele-audiology equalizer bands.
    /// </summary>
    public class Bands
    {
        public int GainBand1 { get; set; }

        public int GainBand2 { get; set; }

        public int GainBand3 { get; set; }

        public int GainBand4 { get; set; }
    }
}
