using Android.Content;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Localization;
using Foundation.Core.BusinessLayer.Locator;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Foundation.Core.BusinessLayer.Configuration;
using Xamarin.Forms;
using IFoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class LocalizationManager : ILocalizationManager
    {
        protected readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public LocalizationManager()
        {
            _foundationConfigurationManager = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
        }

        /// <summary>
        /// The languages the app has texts for, by the language code the platform reports.
        /// </summary>
        public virtual IDictionary<string, Languages> SupportedLanguages => GetCommonSupportedLanguages();

        public virtual CultureInfo GetCurrentCultureInfo()
        {
            var androidLocale = Java.Util.Locale.Default;
            var netLanguage = GetLanguageCode(androidLocale.ToString());
            try
            {
                // CurrentCulture is not expected to be null, so in practice the thread culture
                // wins and the Android locale only serves as a fallback.
                return Thread.CurrentThread.CurrentCulture ?? new CultureInfo(netLanguage);

            }
            catch (CultureNotFoundException ex)
            {
                // An unrecognised language code from the platform locale falls back to English.
                return new CultureInfo("en");
            }
        }
        /// <summary>
        /// Setting the default thread cultures affects threads created afterwards, not threads that
        /// already exist.
        /// </summary>
        public void SetLocale(CultureInfo cultureInfo)
        {
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
        }

        string GetLanguageCode(string platformCultureString)
        {
            try
            {
                // Strings longer than five characters are cut to their first five, e.g.
                // "en_US_POSIX" becomes "en_US", keeping the underscore and region.
                if (platformCultureString.Length > 5)
                {
                    return platformCultureString.Substring(0, 5);
                }

                string netLanguage = platformCultureString.Replace("_", "-"); // turns pt_BR in pt-BR
                int hyphenIdx = netLanguage.IndexOf("-", StringComparison.InvariantCulture);

                // For "pt_BR" this returns "pt"; a string with no separator, such as "de", is
                // returned unchanged.
                if (hyphenIdx > 0)
                {
                    string[] languageCodes = netLanguage.Split('-');
                    return languageCodes[0];
                }
                else
                {
                    return netLanguage;
                }
            }
            // In the case the developer thinks he knows what he
            // is doing and simply decides to pass a null
            // value.
            catch (NullReferenceException ex)
            {
                // A null input is passed straight back, so callers may receive null.
                return platformCultureString;
            }
            catch (ArgumentNullException ex)
            {
                return platformCultureString;
            }
            catch (ArgumentException ex)
            {
                return platformCultureString;
            }
        }
        /// <summary>
        /// Sets the app's language from the current culture.
        /// </summary>
        public virtual void UpdateLanguage()
        {
            var cultureInfo = GetCurrentCultureInfo();
            SetLanguage(GetLanguage(GetProcessedLocaleString(cultureInfo.Name)), cultureInfo);
        }

        public virtual bool DidDeviceLanguageChange()
        {
            return _foundationConfigurationManager.Language != GetLanguage(GetProcessedLocaleString(GetCurrentCultureInfo().Name));
        }

        /// <summary>
        /// The code the language is supported under; English when it is not supported.
        /// </summary>
        public string GetLanguageCode(Languages language)
        {
            return SupportedLanguages.FirstOrDefault(entry => entry.Value == language).Key ?? "en";
        }

        public string GetCurrentLanguageCode() => GetLanguageCode(_foundationConfigurationManager.Language);

        /// <summary>
        /// Stores the language and makes its culture the one texts and formats are read in.
        /// </summary>
        protected void SetLanguage(Languages language, CultureInfo cultureInfo)
        {
            _foundationConfigurationManager.Language = language;
            AppResources.Culture = cultureInfo;
            SetLocale(cultureInfo);
        }

        /// <summary>
        /// A supported code, English for any other.
        /// </summary>
        protected Languages GetLanguage(string languageCode)
        {
            return languageCode != null && SupportedLanguages.TryGetValue(languageCode, out var language) ? language : Languages.English;
        }

        /// <summary>
        /// The culture of a supported code ("zh_TW" is zh-TW); English for any other.
        /// </summary>
        protected CultureInfo GetCultureInfoForSupportedLanguage(string languageCode)
        {
            return languageCode != null && SupportedLanguages.ContainsKey(languageCode)
                ? new CultureInfo(languageCode.Replace("_", "-"))
                : new CultureInfo("en");
        }

        /// <summary>
        /// A locale such as "de_DE" or "de-DE" as the code it is supported under: the whole locale where it is
        /// supported as such ("zh_TW"), else its language ("de").
        /// </summary>
        protected string GetProcessedLocaleString(string locale)
        {
            var code = (locale ?? string.Empty).Replace("-", "_");
            return SupportedLanguages.ContainsKey(code) ? code : code.Split('_')[0];
        }

        protected IDictionary<string, Languages> GetCommonSupportedLanguages()
        {
            return new Dictionary<string, Languages>
            {
                { "en", Languages.English },
                { "de", Languages.German },
                { "zh", Languages.Chinese },
                { "ja", Languages.Japanese },
                { "nl", Languages.Dutch },
                { "it", Languages.Italian },
                { "es", Languages.Spanish },
                { "fr", Languages.French },
                { "nb", Languages.Norwegian },
                { "tr", Languages.Turkish },
                { "cs", Languages.Czech },
                { "pl", Languages.Polish },
                { "pt", Languages.Portuguese },
                { "da", Languages.Danish },
                { "sv", Languages.Swedish },
                { "ru", Languages.Russian },
                { "ko", Languages.Korean },
                { "hu", Languages.Hungarian },
                { "fi", Languages.Finnish },
                { "th", Languages.Thai }
            };
        }

        public virtual string GetCountryName()
        {
            // Both country lookups read the locale of the current activity's resources, so they
            // need an activity context to be set.
            return ((Context)AppData.ActivityContext).Resources.Configuration.Locale.DisplayCountry;
        }

        public virtual string GetCountryCode()
        {
            return ((Context)AppData.ActivityContext).Resources.Configuration.Locale.Country;
        }
    }
}
