/*
 * Switches the app language by mapping the language to its culture name through the localization
 * manager's supported-languages table. It stores the language in the configuration, then applies
 * the culture to the resources and the localization manager. For cloud or telecare pairing it also
 * pushes the change to the server and requests the language-dependent data again. A true result
 * means the culture was applied locally; a failed or skipped server update is reported with an
 * alert, not through the result.
 */
using INativeActivityIndicator = DRALADEX.Core.Interfaces.Native.INativeActivityIndicator;
using IAlertService = DRALADEX.Core.ViewModels.Widgets.IAlertService;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Telecare;
using DRALADEX.Core.ViewModels.Widgets;
using DRALADEX.Core.Views.CustomControls;
using Component.Contracts;
using DRALADEX.Core.Interfaces.Native;
using Component.Contracts.Models;
using Component.Telecare.Connection.Models;
// The app's configuration and localization manager hold its own language enum.
using EnumLanguage = DRALADEX.Core.EnumTypes.Languages;

namespace DRALADEX.Core.Services.Utilities.Language
{
    public class AppLanguageHelper : IAppLanguageHelper
    {
        readonly IAlertService _alertService;
        readonly IConnectivityManager _connectivityManager;
        readonly IFoundationConfigurationManager _foundationConfigurationManager;
        readonly DRALADEX.Core.Services.Localization.ILocalizationManager _localizationManager;
        readonly INativeActivityIndicator _nativeActivityIndicator;
        /// <summary>
        /// Keys are culture names and values are languages; SetLanguage looks up a culture from its
        /// language value.
        /// </summary>
        readonly IDictionary<string, EnumLanguage> _supportedLanguagesDict;
        readonly ITelecareAPIHelper _telecareApiHelper;
        readonly ITelecareConnectionManager _telecareConnectionManager;

        public AppLanguageHelper(IFoundationConfigurationManager foundationConfigurationManager,
                                INativeActivityIndicator nativeActivityIndicator,
                                ITelecareConnectionManager telecareConnectionManager,
                                ITelecareAPIHelper telecareApiHelper,
                                IAlertService alertService,
                                IConnectivityManager connectivityManager,
                                DRALADEX.Core.Services.Localization.ILocalizationManager localizationManager)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _nativeActivityIndicator = nativeActivityIndicator;
            _telecareConnectionManager = telecareConnectionManager;
            _telecareApiHelper = telecareApiHelper;
            _alertService = alertService;
            _connectivityManager = connectivityManager;
            _localizationManager = localizationManager;

            _supportedLanguagesDict = localizationManager.SupportedLanguages;
        }

        public async Task<bool> SetLanguage(string languageString)
        {
            // This short-circuits: a string that is not a language name returns false without
            // touching the configuration. Enum.TryParse also accepts numeric text, which then
            // succeeds only if that value appears in the supported table.
            return Enum.TryParse(languageString, out EnumLanguage language) && await SetLanguage(language);
        }

        public async Task<bool> SetLanguage(EnumLanguage language)
        {
            if (_supportedLanguagesDict == null)
            {
                return false;
            }
            
            string culture = null;
            if (_supportedLanguagesDict.Values.Contains(language))
            {
                // If several cultures map to the same language, the first one in the dictionary's
                // enumeration order is used.
                culture = _supportedLanguagesDict.First(x => (x.Value == language)).Key;
            }
             
            // The configuration takes the new language before the CultureInfo is built, so it
            // holds that language even when building the culture fails and false is returned.
            if (!string.IsNullOrEmpty(culture))
            {
                //Update fondation config manager
                _foundationConfigurationManager.Language = language;

                //handle success/fail for setting culture
                try
                {
                    CultureInfo ci;
                    // For example, "zh-CN" and "zh-HK" both become zh-TW, while a bare "zh" has
                    // length 2 and is passed on unchanged in the else branch.
                    if (culture.Contains("zh") && culture.Length > 2)
                    {
                        //prevent case zh-CN-Hans-CN
                        ci = new CultureInfo("zh-TW");  //interprete CN as zh-TW because only zh-TW is supported for Chinese language
                    }
                    else
                    {
                        ci = new CultureInfo(culture);
                    }
                    AppResources.Culture = ci;
                    _localizationManager.SetLocale(ci);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                    return false;
                }

                // Because this is awaited, the caller resumes only after any server update and any
                // alert have finished.
                await UpdateLanguageInServerAndRequestAllLanguageDependentApIs();

                return true;
            }

            return false;
        }

        async Task UpdateLanguageInServerAndRequestAllLanguageDependentApIs()
        {
            // For other pairing types the language changes only on the device, with no server call
            // and no alert.
            if (PairingType.Cloud == _foundationConfigurationManager.PairingType 
                || PairingType.Telecare == _foundationConfigurationManager.PairingType)
            {
                if (_connectivityManager.IsInternetConnected())
                {
                    _nativeActivityIndicator.ShowLoadingView(AppResources.Language_PleaseWait);

                    // The loading view is dismissed on the Updated path and on any other returned
                    // state.
                    if (TelecareConnectionState.Updated == await _telecareConnectionManager.UpdateInstallationAsync())
                    {
                        await _telecareApiHelper.RequestAllLanguageDependentAPIs();
                        _nativeActivityIndicator.DismissLoadingView();
                        return;
                    }

                    _nativeActivityIndicator.DismissLoadingView();
                }

                // Reached when offline or when the installation update did not return Updated. The
                // local culture is already switched, but the language-dependent data was not
                // requested again; the alert has no title or button text.
                await _alertService.CreateAlert(AppResources.Language_MixedLanguage, string.Empty, string.Empty, string.Empty);
            }
        }
    }
}
