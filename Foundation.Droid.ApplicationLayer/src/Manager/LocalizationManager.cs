/*
 * Maps language enums to locale codes for each application and brand, and applies the chosen
 * locale to the Android resources configuration. The constructor builds the language table once
 * through GetSupportedLanguages, which reads only AppData. Every later lookup runs against that
 * table. InitLanguage and UpdateLanguage turn an EnumLanguage into its code with a reverse search,
 * while GetLanguage goes from a device code back to the enum. Both setters record the result in
 * the shared configuration manager, and InitLanguage also marks the language as initialized.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    public class LocalizationManager : ILocalizationManager
    {
        private readonly IFoundationConfigurationManager _configurationManager;
        /// <summary>
        /// Explicit interface member, so the table is reached only through ILocalizationManager; it
        /// hands out the field's dictionary reference itself.
        /// </summary>
        Dictionary<string, EnumLanguage> ILocalizationManager.SupportedLanguages => _supportedLanguages;
        private Dictionary<string, EnumLanguage> _supportedLanguages;

        public LocalizationManager(IFoundationConfigurationManager configurationManager)
        {
            // Built before the configuration manager is stored; GetSupportedLanguages depends only
            // on AppData, so this order does not affect it.
            _supportedLanguages = GetSupportedLanguages();
            _configurationManager = configurationManager;
        }

        public void InitLanguage(EnumLanguage initLanguage = EnumLanguage.English)
        {
            try
            {
                EnumLanguage language;
                // A non-default argument is used as it is. Only default(EnumLanguage) falls back
                // to the device locale's language code, such as "de", which GetLanguage maps and
                // turns into English when unknown.
                if (initLanguage != default(EnumLanguage))
                {
                    language = initLanguage;
                }
                else
                {
                    language = GetLanguage(((Context)AppData.ApplicationContext).Resources.Configuration.Locale.Language);
                }

                // Reverse lookup of the code for the enum; a language absent from the table gives
                // a null key. The one-argument Java Locale constructor reads its string as a
                // language only, so "zh_TW" is mapped to Locale.Taiwan to get both language and
                // country. The configuration is changed in place here without calling
                // UpdateConfiguration, unlike UpdateLanguage.
                var locale = _supportedLanguages.FirstOrDefault(x => x.Value.Equals(language)).Key;
                ((Context)AppData.ApplicationContext).Resources.Configuration.Locale =
                    locale == "zh_tw" || locale == "zh_TW" ? Java.Util.Locale.Taiwan : new Java.Util.Locale(locale);
                _configurationManager.Language = language;
                // Set only after the locale was applied without an exception, so the catch path
                // leaves this flag untouched.
                _configurationManager.IsLanguageInitialized = true;
            }
            catch (System.Exception ex)
            {
                Log.Error("Android InitLocalization Failed. English is set as default language");
                Log.Exception(ex);
                // On any failure the language falls back by application: Calibration gets Chinese,
                // and every other application gets English.
                if (EnumApplication.Calibration == _configurationManager.AppName)
                {
                    _configurationManager.Language = EnumLanguage.Chinese;
                }
                else
                {
                    _configurationManager.Language = EnumLanguage.English;
                }
            }
        }

        public void UpdateLanguage(EnumLanguage enumLanguage, object context = null)
        {
            // This is the application context's own Configuration object, changed in place and
            // then pushed to the resources below.
            Configuration configuration = ((Context)AppData.ApplicationContext).Resources.Configuration;
            var locale = _supportedLanguages.FirstOrDefault(x => x.Value.Equals(enumLanguage)).Key;
            // An unsupported language yields a null key, and then nothing changes, not even the
            // stored language. Otherwise the locale goes first to the optional context, which is
            // bound at run time through dynamic and skipped when null, and then to the application
            // context.
            if (!string.IsNullOrEmpty(locale))
            {
                // zh_TW needs Locale.Taiwan because a single-string Java Locale is read as a
                // language code only.
                if (locale.Equals("zh_tw") || locale.Equals("zh_TW"))
                {
                    configuration.Locale = Java.Util.Locale.Taiwan;
                }
                else
                {
                    configuration.Locale = new Java.Util.Locale(locale);
                }

                ((dynamic)context)?.Resources.UpdateConfiguration(configuration, null);
                ((Context)AppData.ApplicationContext).Resources.UpdateConfiguration(configuration, null);
                _configurationManager.Language = enumLanguage;
            }
        }

        /// <summary>
        /// Returns English for any code not in the table, for example "xx". In the full core-app
        /// table "ja" gives Japanese. Keys are matched exactly, so "zh_tw" would not find "zh_TW".
        /// </summary>
        public EnumLanguage GetLanguage(string locale)
        {
            EnumLanguage code = EnumLanguage.English;
            if (_supportedLanguages.ContainsKey(locale))
            {
                _supportedLanguages.TryGetValue(locale, out code);
            }

            return code;
        }

        public string Localize(string key)
        {
            return string.Empty;
        }

        /// <summary>
        /// Reverse search over the table; it returns null for a language the current application
        /// does not list.
        /// </summary>
        public string GetLanguageCode(EnumLanguage enumLanguage)
        {
            return _supportedLanguages.FirstOrDefault(x => x.Value.Equals(enumLanguage)).Key;
        }

        /// <summary>
        /// Chooses the table from AppData.ApplicationName and, for the core apps, from the brand.
        /// It assigns the field as well as returning it. For an application not listed here, the
        /// field keeps its previous value. Keys are two-letter codes plus "zh_TW".
        /// </summary>
        public Dictionary<string, EnumLanguage> GetSupportedLanguages()
        {
            if (AppData.ApplicationName == EnumApplication.CoreApp ||
                AppData.ApplicationName == EnumApplication.CoreAppEsda)
            {
                // The Belbefen brand of the core apps offers English only.
                if (AppData.ApplicationBrand == EnumBrand.Belbefen)
                {
                    _supportedLanguages = new Dictionary<string, EnumLanguage>
                    {
                        {"en", EnumLanguage.English},
                    };
                }
                else
                {
                    _supportedLanguages = new Dictionary<string, EnumLanguage>
                    {
                        {"en", EnumLanguage.English},
                        {"de", EnumLanguage.German},
                        {"zh", EnumLanguage.Chinese},
                        {"zh_TW", EnumLanguage.ChineseTraditional},
                        {"ja", EnumLanguage.Japanese},
                        {"nl", EnumLanguage.Dutch},
                        {"it", EnumLanguage.Italian},
                        {"es", EnumLanguage.Spanish},
                        {"fr", EnumLanguage.French},
                        {"nb", EnumLanguage.Norwegian},
                        {"tr", EnumLanguage.Turkish},
                        {"cs", EnumLanguage.Czech},
                        {"pl", EnumLanguage.Polish},
                        {"pt", EnumLanguage.Portuguese},
                        {"da", EnumLanguage.Danish},
                        {"sv", EnumLanguage.Swedish},
                        {"ru", EnumLanguage.Russian},
                        {"ko", EnumLanguage.Korean},
                        {"hu", EnumLanguage.Hungarian},
                        {"fi", EnumLanguage.Finnish},
                        {"th", EnumLanguage.Thai}
                    };
                }

            }
            else if (AppData.ApplicationName == EnumApplication.ULTRA)
            {
                _supportedLanguages = new Dictionary<string, EnumLanguage>
                {
                    {"en", EnumLanguage.English},
                    {"fr", EnumLanguage.French},
                    {"es", EnumLanguage.Spanish},
                    {"hi", EnumLanguage.Hindi},
                    {"zh", EnumLanguage.Chinese},
                    {"zh_TW", EnumLanguage.ChineseTraditional},
                    {"ja", EnumLanguage.Japanese},
                    {"ru", EnumLanguage.Russian},
                    {"ko", EnumLanguage.Korean},
                    {"fi", EnumLanguage.Finnish}
                };
            }
            else if (AppData.ApplicationName == EnumApplication.Calibration)
            {
                // Chinese comes first here, the same language InitLanguage falls back to for this
                // application.
                _supportedLanguages = new Dictionary<string, EnumLanguage>
                {
                    {"zh", EnumLanguage.Chinese},
                    {"en", EnumLanguage.English},
                    {"hi", EnumLanguage.Hindi},
                    {"ja", EnumLanguage.Japanese}
                };
            }
            else if (AppData.ApplicationName == EnumApplication.Hass)
            {
                _supportedLanguages = new Dictionary<string, EnumLanguage>
                {
                    { "en", EnumLanguage.English},
                    { "de", EnumLanguage.German},
                    { "nl", EnumLanguage.Dutch}
                };
            }

            return _supportedLanguages;
        }
    }
}
