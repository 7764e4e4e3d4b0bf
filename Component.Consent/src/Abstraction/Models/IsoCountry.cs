using System;
using System.Globalization;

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

        /// <summary>
        /// The country's English name (e.g. "Germany"); the code itself when the region is not known.
        /// </summary>
        public string EnglishShortName
        {
            get
            {
                try
                {
                    return new RegionInfo(Alpha2Code).EnglishName;
                }
                catch (ArgumentException)
                {
                    return Alpha2Code;
                }
            }
        }
    }
}
