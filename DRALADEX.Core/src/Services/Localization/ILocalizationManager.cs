using DRALADEX.Core.EnumTypes;
using System.Globalization;

namespace DRALADEX.Core.Services.Localization
{
    /// <summary>
    /// Represent Language Manager
    /// </summary>
    public interface ILocalizationManager
    {
        /// <summary>
        /// Gets the current culture info
        /// </summary>
        /// <returns>The current culture info</returns>
        CultureInfo GetCurrentCultureInfo();

        /// <summary>
        /// Update the language
        /// </summary>
        void UpdateLanguage();

        /// <summary>
        /// Gets the country name
        /// </summary>
        /// <returns>The country name</returns>
        string GetCountryName();

        /// <summary>
        /// Get the language code
        /// </summary>
        /// <returns>The language code</returns>
        /// <param name="language">Language.</param>
        string GetLanguageCode(Languages language);

        /// <summary>
        /// Gets the language code.
        /// </summary>
        /// <returns>The language code.</returns>
        string GetCurrentLanguageCode();

        /// <summary>
        /// Gets the country code
        /// </summary>
        /// <returns>The country code</returns>
        string GetCountryCode();

        /// <summary>
        /// Gets the supported languages.
        /// </summary>
        IDictionary<string, Languages> SupportedLanguages { get; }

        /// <summary>
        /// Returns true, if the last active culture from shared preferences and the default system culture differ.
        /// </summary>
        /// <returns>true, if the device language has changed since the last check. False, if the language is the same.</returns>
        bool DidDeviceLanguageChange();

        /// <summary>
        /// Makes the culture the default of the app's threads.
        /// </summary>
        /// <param name="cultureInfo">The culture to use.</param>
        void SetLocale(CultureInfo cultureInfo);
    }
}
