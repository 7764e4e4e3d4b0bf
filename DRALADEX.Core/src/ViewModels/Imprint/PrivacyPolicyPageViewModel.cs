/*
 * Loads the privacy policy HTML for the configured language and restyles it with two brand colors.
 * The constructor starts InitializeData without awaiting it. That method reads the file, falling
 * back to English, and publishes the raw HTML through PrivacyPolicySource. It then awaits both
 * colors and publishes the HTML again with them injected into the body tag, so a bound view can
 * briefly show the unstyled document.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Utilities;
using Component.Branding.Abstractions;
using Component.Branding.Brands.Enums;
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Graphics;
using AsyncAwaitBestPractices;

namespace DRALADEX.Core.ViewModels.Imprint
{
    public class PrivacyPolicyPageViewModel : BaseViewModel
    {
        private readonly ILocalizationManager _localizationManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IFileReader _fileReader;
        private readonly IBrandingService _brandingService;

        /// <summary>
        /// The {0} placeholder receives a language code, so a code of "de" gives a name ending in
        /// PrivacyPolicy_de.html.
        /// </summary>
        public static string HtmlFilePathFormat => @"DRALADEX.Core.Localization.PrivacyPolicies.PrivacyPolicy_{0}.html";

        public PrivacyPolicyPageViewModel(
            ILocalizationManager localizationManager,
            IFoundationConfigurationManager foundationConfigurationManager,
            IFileReader fileReader,
            IBrandingService brandingService)
        {
            _localizationManager = localizationManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _fileReader = fileReader;
            _brandingService = brandingService;

            // The constructor returns before loading finishes and never sees exceptions raised by
            // it.
            InitializeData().SafeFireAndForget();
        }

        #region XAML properties

        private string _privacyPolicySource;

        /// <summary>
        /// The HTML document content for the current language
        /// </summary>
        public string PrivacyPolicySource
        {
            get => _privacyPolicySource;
            set => SetValue(ref _privacyPolicySource, value);
        }

        #endregion

        private async Task InitializeData()
        {
            PrivacyPolicySource = GetPolicyHtmlString();

            // If both file reads gave null, no styling is applied and the property stays null.
            if (PrivacyPolicySource is string privacyPolicySource)
            {
                var frameBorderHex = HexConverter(
                    (await _brandingService.GetColor(nameof(ColorName.Secodary_SecodaryWhite))).ToMauiColor());

                var textColorHex = HexConverter(
                    (await _brandingService.GetColor(nameof(ColorName.Neutral13_Neutral5))).ToMauiColor());

                // Every "<body" gets an inline style with both colors, for example <body
                // style='background-color:#FFFFFF;color: #333333'. Every literal color:#222222 is
                // then deleted, so that declaration no longer sets a text color.
                PrivacyPolicySource = privacyPolicySource
                    .Replace("<body", $"<body style='background-color:{frameBorderHex};" +
                                      $"color: {textColorHex}'")
                    .Replace("color:#222222", "");
            }
        }

        /// <summary>
        /// Uses the English file only when the read for the configured language returns null, and
        /// returns null when both reads do.
        /// </summary>
        private string GetPolicyHtmlString()
        {
            // First check language specific policy file
            // then English as a fallback
            var policy =
                _fileReader.ReadFile(GetPolicyFilePath(_foundationConfigurationManager.Language)) ??
                _fileReader.ReadFile(GetPolicyFilePath(Languages.English));

            return policy;
        }

        private string GetPolicyFilePath(Languages enumLanguage)
        {
            var languageCode = _localizationManager.GetLanguageCode(enumLanguage);

            return string.Format(HtmlFilePathFormat, languageCode);
        }

        /// <summary>
        /// Alpha is dropped. Each 0–1 channel is scaled to 0–255 and rounded half-to-even, so Red
        /// 1.0, Green 0.5 and Blue 0 give 255, 128 (127.5 rounds to even) and 0, which is
        /// "#FF8000".
        /// </summary>
        private static string HexConverter(Color c)
        {
            return "#" + ((int)Math.Round(c.Red * 255)).ToString("X2")
                       + ((int)Math.Round(c.Green * 255)).ToString("X2")
                       + ((int)Math.Round(c.Blue * 255)).ToString("X2");
        }
    }
}
