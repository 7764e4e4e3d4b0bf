// Stand-in for Mono.Android's Java.Util.Locale, backed by .NET CultureInfo.
using System.Globalization;

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        public Locale(string language) : this(language, string.Empty)
        {
        }

        public Locale(string language, string country)
        {
            // A null language or country becomes empty here, while java.util.Locale throws
            // NullPointerException for a null argument.
            Language = (language ?? string.Empty).ToLowerInvariant();
            Country = (country ?? string.Empty).ToUpperInvariant();
        }

        public static Locale Taiwan { get; } = new Locale("zh", "TW");

        /// <summary>The default locale follows the process' current culture; a process without one (the invariant culture)
        /// is a phone set to en-US.</summary>
        public static Locale Default
        {
            get
            {
                var culture = CultureInfo.CurrentCulture;
                if (culture.Name.Length == 0)
                {
                    return new Locale("en", "US");
                }

                var parts = culture.Name.Split('-');
                return new Locale(parts.Length > 0 && parts[0].Length > 0 ? parts[0] : "en", parts.Length > 1 ? parts[parts.Length - 1] : string.Empty);
            }
        }

        public string Language { get; }

        public string Country { get; }

        public string DisplayCountry
        {
            get
            {
                if (string.IsNullOrEmpty(Country))
                {
                    return string.Empty;
                }
                try
                {
                    return new RegionInfo(Country).DisplayName;
                }
                catch (System.ArgumentException)
                {
                    return Country;
                }
            }
        }

        /// <summary>language_COUNTRY, as java.util.Locale prints it.</summary>
        public override string ToString() => string.IsNullOrEmpty(Country) ? Language : Language + "_" + Country;
    }
}
