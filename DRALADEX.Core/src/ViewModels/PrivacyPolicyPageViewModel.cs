/*
 * Loads a privacy policy HTML file for the configured language and exposes it as a WebViewSource
 * for a web view. The constructor stores its three services and builds the source once. The file
 * path is HtmlFilePathFormat with a language code filled in, and English is used when the
 * configured language yields no content.
 */
using System.Runtime.CompilerServices;
using Foundation.Core.BusinessLayer.Locator;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Utilities;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels
{
    public class PrivacyPolicyPageViewModel : BaseViewModel
    {
        #region Public fields

        /// <summary>
        /// {0} receives the code returned by ILocalizationManager.GetLanguageCode; for example, a
        /// code of "de" would give the path ending PrivacyPolicy_de.html.
        /// </summary>
        public const string HtmlFilePathFormat = "DRALADEX.Core.Localization.PrivacyPolicies.PrivacyPolicy_{0}.html";

        #endregion

        #region Private fields

        private readonly ILocalizationManager _localizationManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IFileReader _fileReader;
        private WebViewSource _privacyPolicySource;

        #endregion


        #region Constructor

        public PrivacyPolicyPageViewModel(ILocalizationManager localizationManager,
            IFoundationConfigurationManager foundationConfigurationManager,
            IFileReader fileReader)
        {
            _localizationManager = localizationManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _fileReader = fileReader;

            InitializeData();
        }

        #endregion

        #region Properties

        public WebViewSource PrivacyPolicySource
        {
            get => _privacyPolicySource;
            set => SetValue(ref _privacyPolicySource, value);
        }

        #endregion

        #region Private methods

        private void InitializeData()
        {
            PrivacyPolicySource = new HtmlWebViewSource()
            {
                Html = GetPolicyHtmlString()
            };
        }

        private string GetPolicyHtmlString()
        {
            // The English file is read only when ReadFile returns null for the configured
            // language. If the English read also returns null, Html ends up null.
            return _fileReader.ReadFile(GetPolicyFilePath(_foundationConfigurationManager.Language)) ??
                   _fileReader.ReadFile(GetPolicyFilePath(Languages.English));
        }

        private string GetPolicyFilePath(Languages enumLanguage)
        {
            var languageCode = _localizationManager.GetLanguageCode(enumLanguage);
            return string.Format(HtmlFilePathFormat, languageCode);
        }

        #endregion
    }
}
