/*
 * Maps the phone's default Java locale to the app's language and culture through base-class
 * helpers. It reads the country code and name from the current activity's configuration locale. On
 * Android, Taiwanese is added to the common supported languages.
 */
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.EnumTypes;
using Xamarin.Essentials;
using System.Collections.Generic;
using System.Globalization;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class AndroidLocalizationManager : LocalizationManager
    {
        public override CultureInfo GetCurrentCultureInfo()
        {
            // The locale is read again on every call, so a language change on the phone shows up
            // here without a restart.
            return GetCultureInfoForSupportedLanguage(GetLanguageCode());
        }

        public override void UpdateLanguage()
        {
            SetLanguage(GetLanguage(GetLanguageCode()), GetCurrentCultureInfo());
        }

        public override string GetCountryCode()
        {
            // Platform.CurrentActivity must be set. With no current activity, this chain throws a
            // NullReferenceException, as does GetCountryName.
            return Platform.CurrentActivity.Resources.Configuration.Locale.Country;
        }

        public override string GetCountryName()
        {
            return Platform.CurrentActivity.Resources.Configuration.Locale.DisplayCountry;
        }

        public override IDictionary<string, Languages> SupportedLanguages => GetSupportedLanguages();

        public override bool DidDeviceLanguageChange()
        {
            // Compares the language stored in the foundation configuration with the one the
            // current device locale maps to. It is true only when the two differ.
            return _foundationConfigurationManager.Language != GetLanguage(GetLanguageCode());
        }

        private string GetLanguageCode()
        {
            return GetProcessedLocaleString(Java.Util.Locale.Default.ToString());
        }

        private IDictionary<string, Languages> GetSupportedLanguages()
        {
            var supportedLanguages = GetCommonSupportedLanguages();
            // This runs on every read of SupportedLanguages, because that property calls this
            // method each time.
            supportedLanguages.Add("zh_TW", Languages.Taiwanese);
            return supportedLanguages;
        }
    }
}
