using Component.Contracts.Models;

namespace Component.Branding
{
    public static class ConfigurationKeys
    {
        /// <summary>
        /// Display name of the brand the user picked.
        /// </summary>
        public static readonly ConfigurationKey<string> SubBrandKey = new ConfigurationKey<string>("Branding", "SubBrand");
    }
}
