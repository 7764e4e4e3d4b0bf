using Component.Contracts.Models;

namespace Localization
{
    /// <summary>
    /// The localization's stored settings: the brand whose texts the app shows (the brand selection page sets it).
    /// </summary>
    public static class ConfigurationKeys
    {
        public static readonly ConfigurationKey<string> LocalizationBrand =
            new ConfigurationKey<string>("Localization", "LocalizationBrand");
    }
}
