using DRALADEX.Core.Services.Branding;
using Foundation.Core.BusinessLayer.Utilities;
using DRALADEX.Core.Resources;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// View model for the legal notice page; every text is built once in the constructor, so a
    /// language change is not reflected until a new instance is created.
    /// </summary>
    public class LegalNoticePageViewModel : BaseViewModel
    {
        private readonly IFeatureToggleService _featureToggleService;
        private readonly ApplicationUtilsBase _applicationUtilsBase;

        private bool _isCeMarkingVisible;

        public LegalNoticePageViewModel(IFeatureToggleService featureToggleService, ApplicationUtilsBase applicationUtilsBase)
        {
            _featureToggleService = featureToggleService;
            _applicationUtilsBase = applicationUtilsBase;

            // The plain text properties raise no change notification, so they must be filled here,
            // before the view binds to this instance.
            InitializeUi();
            SetCeMarkingVisibility();
        }

        #region Properties
        /// <summary>
        /// This Will hold the value to the CorporateInformation Heading1 for imprint Page
        /// </summary>
        public string CorporateInformationHeading1 { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation Heading2 for imprint Page
        /// </summary>
        public string CorporateInformationHeading2 { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation Title1(Manufactured under license) for imprint Page
        /// </summary>
        public string CorporateInformationHeading2Title1 { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation Message1(Manufactured under license) for imprint Page
        /// </summary>
        public string CorporateInformationHeading2Msg1 { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation Title2(Manufactured by) for imprint Page
        /// </summary>
        public string CorporateInformationHeading2Title2 { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation Message1(Manufactured by) for imprint Page
        /// </summary>
        public string CorporateInformationHeading2Msg2 { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation Heading3 for imprint Page
        /// </summary>
        public string CorporateInformationHeading3 { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation Message (Other entities below are also authorized Bluetooth beneficiaries) for imprint Page
        /// </summary>
        public string CorporateInformationHeading3Msg { get; set; }

        /// <summary>
        /// This Will hold the value to the CorporateInformation left over text of Heading3 for imprint Page
        /// </summary>
        public string CorporateInformationHeading3Msg2 { get; set; }

        /// <summary>
        /// This Will hold the copyright information value to imprint Page
        /// </summary>
        public string CopyrightInfoMsg { get; set; }

        /// <summary>
        /// This will hold the visibility of the CE marking
        /// </summary>
        public bool IsCeMarkingVisible
        {
            get { return _isCeMarkingVisible; }
            set { SetValue(ref _isCeMarkingVisible, value); }
        }
        #endregion

        #region private methods

        /// <summary>
        /// This method Will Initialize the Legal Notice UI
        /// </summary>
        private void InitializeUi()
        {
            var version = _applicationUtilsBase.GetAppVersion();

            CorporateInformationHeading1 = UpdateLocalizedText(AppResources.CorporateInformation_Heading1);
            CopyrightInfoMsg = UpdateLocalizedText(AppResources.CorporateInformation_Heading1_Msg1) + System.Environment.NewLine + UpdateLocalizedText(AppResources.CorporateInformation_Heading1_Msg2) + " " + version + System.Environment.NewLine + UpdateLocalizedText(AppResources.CorporateInformation_Heading1_Msg3);
            CorporateInformationHeading2 = UpdateLocalizedText(AppResources.CorporateInformation_Heading2);
            CorporateInformationHeading2Title1 = UpdateLocalizedText(AppResources.CorporateInformation_Heading2_Title1);
            // Resource strings carry a literal backslash-n; it is swapped for a real newline
            // before localization so the text wraps as written.
            CorporateInformationHeading2Msg1 = UpdateLocalizedText(AppResources.CorporateInformation_Heading2_Msg1.Replace("\\n", System.Environment.NewLine));
            CorporateInformationHeading2Title2 = UpdateLocalizedText(AppResources.CorporateInformation_Heading2_Title2);
            CorporateInformationHeading2Msg2 = UpdateLocalizedText(AppResources.CorporateInformation_Heading2_Msg2.Replace("\\n", System.Environment.NewLine));
            CorporateInformationHeading3 = UpdateLocalizedText(AppResources.CorporateInformation_Heading3);
            CorporateInformationHeading3Msg = UpdateLocalizedText(AppResources.CorporateInformation_Heading3_Msg.Replace("\\n", System.Environment.NewLine));
            // Unlike the other texts, these parts are joined with a bare "\n" rather than
            // Environment.NewLine, and the Msg3 and UDI texts are joined with no separator at all.
            CorporateInformationHeading3Msg2 = UpdateLocalizedText(AppResources.CorporateInformation_Heading3_Msg2) + "\n" + UpdateLocalizedText(AppResources.CorporateInformation_Heading3_Msg3) +
                UpdateLocalizedText(AppResources.CorporateInformation_Heading3_UDI) + "\n" + UpdateLocalizedText(AppResources.CorporateInformation_Heading3_Msg4) + version.Replace('.', 'A');
        }

        /// <summary>
        /// Sets the visibility of CE marking 
        /// </summary>
        private void SetCeMarkingVisibility()
        {
            // Read once at construction; a toggle change afterwards does not update this page
            // until it is created again.
            IsCeMarkingVisible = _featureToggleService.GetToggleFeatures().CeMarking;
        }

        #endregion

    }
}
