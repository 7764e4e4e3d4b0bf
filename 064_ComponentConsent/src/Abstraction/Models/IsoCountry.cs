namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// A country by its ISO 3166 two-letter code.
    /// </summary>
    public class IsoCountry
    {
        public IsoCountry(string alpha2Code)
        {
            Alpha2Code = alpha2Code?.ToUpperInvariant();
        }

        public string Alpha2Code { get; }
    }
}
