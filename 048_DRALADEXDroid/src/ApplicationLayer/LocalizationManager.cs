using Android.Content;
using DRALADEX.Core.Services.Localization;
using System;
using System.Globalization;
using System.Threading;
using Foundation.Core.BusinessLayer.Configuration;
using Xamarin.Forms;

namespace DRALADEX.Droid.ApplicationLayer
{
    public class LocalizationManager : ILocalizationManager
    {
        public CultureInfo GetCurrentCultureInfo()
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
        public string GetCountryName()
        {
            // Both country lookups read the locale of the current activity's resources, so they
            // need an activity context to be set.
            return ((Context)AppData.ActivityContext).Resources.Configuration.Locale.DisplayCountry;
        }

        public string GetCountryCode()
        {
            return ((Context)AppData.ActivityContext).Resources.Configuration.Locale.Country;
        }
    }
}
