/*
 * Holds the localized texts of a terms-of-use page as string properties grouped into sections,
 * each with a heading and one or more numbered texts. The parameterless constructor calls
 * InitializeUi once. InitializeUi fills every property from an AppResources entry passed through
 * the base class's UpdateLocalizedText. The values stay as set at construction unless code assigns
 * them later. ImprintPageViewModel creates this class through the locator when its
 * terms-and-conditions entry is tapped.
 */
using DRALADEX.Core.Resources;

namespace DRALADEX.Core.ViewModels
{
    public class TermsAndConditionsPageViewModel : BaseViewModel
    {
        #region Constructor

        /// <summary>
        /// Needs no injected services, so the locator can build it directly, and every text is in
        /// place before the constructor returns.
        /// </summary>
        public TermsAndConditionsPageViewModel()
        {
            InitializeUi();
        }

        #endregion


        #region Properties

        /// <summary>
        /// PageTitle and Heading carry the same text, since both are loaded from the Terms_of_use
        /// resource.
        /// </summary>
        public string PageTitle { get; set; }

        public string Heading { get; set; }

        /// <summary>
        /// Every section follows the same pattern: one Heading property, then Text properties
        /// numbered in reading order.
        /// </summary>
        public string ScopeHeading { get; set; }
        public string ScopeText1 { get; set; }
        public string ScopeText2 { get; set; }
        public string ScopeText3 { get; set; }
        public string ScopeText4 { get; set; }

        /// <summary>
        /// The services section has a heading and two paragraphs.
        /// </summary>
        public string ServicesHeading { get; set; }
        public string ServicesText1 { get; set; }
        public string ServicesText2 { get; set; }

        public string RegistrationPasswordHeading { get; set; }
        public string RegistrationPasswordText1 { get; set; }
        /// <summary>
        /// Two-digit suffixes mark sub-items, not higher numbers. Text11, Text12 and Text13 hold
        /// resources text1_1 to text1_3, which come between Text1 and Text2 in reading order.
        /// </summary>
        public string RegistrationPasswordText11 { get; set; }
        public string RegistrationPasswordText12 { get; set; }
        public string RegistrationPasswordText13 { get; set; }
        public string RegistrationPasswordText2 { get; set; }
        public string RegistrationPasswordText3 { get; set; }
        public string RegistrationPasswordText4 { get; set; }
        public string RegistrationPasswordText5 { get; set; }
        public string RegistrationPasswordText6 { get; set; }

        public string RightsOfUseHeading { get; set; }
        public string RightsOfUseText1 { get; set; }
        public string RightsOfUseText2 { get; set; }
        public string RightsOfUseText3 { get; set; }
        public string RightsOfUseText4 { get; set; }
        public string RightsOfUseText5 { get; set; }
        public string RightsOfUseText6 { get; set; }
        public string RightsOfUseText7 { get; set; }

        public string IntellectualPropertyHeading { get; set; }
        public string IntellectualPropertyText1 { get; set; }
        public string IntellectualPropertyText2 { get; set; }
        public string IntellectualPropertyText3 { get; set; }

        public string DutiesOfTheUserHeading { get; set; }
        public string DutiesOfTheUserText1 { get; set; }
        /// <summary>
        /// Same sub-item naming: Text11 to Text16 hold text1_1 to text1_6, the six sub-items of
        /// Text1.
        /// </summary>
        public string DutiesOfTheUserText11 { get; set; }
        public string DutiesOfTheUserText12 { get; set; }
        public string DutiesOfTheUserText13 { get; set; }
        public string DutiesOfTheUserText14 { get; set; }
        public string DutiesOfTheUserText15 { get; set; }
        public string DutiesOfTheUserText16 { get; set; }
        public string DutiesOfTheUserText2 { get; set; }
        public string DutiesOfTheUserText3 { get; set; }

        public string HyperlinksHeading { get; set; }
        public string HyperlinksText1 { get; set; }

        /// <summary>
        /// Liability is split into two sections: defects with two texts and other liability with
        /// three.
        /// </summary>
        public string LiabilityForDefectsHeading { get; set; }
        public string LiabilityForDefectsText1 { get; set; }
        public string LiabilityForDefectsText2 { get; set; }

        public string OtherLiabilityHeading { get; set; }
        public string OtherLiabilityText1 { get; set; }
        public string OtherLiabilityText2 { get; set; }
        public string OtherLiabilityText3 { get; set; }

        public string ExportControlsHeading { get; set; }
        public string ExportControlsText1 { get; set; }
        public string ExportControlsText2 { get; set; }
        /// <summary>
        /// Text21 to Text23 hold text2_1 to text2_3, the sub-items of Text2, and come before Text3.
        /// </summary>
        public string ExportControlsText21 { get; set; }
        public string ExportControlsText22 { get; set; }
        public string ExportControlsText23 { get; set; }
        public string ExportControlsText3 { get; set; }
        public string ExportControlsText4 { get; set; }
        public string ExportControlsText5 { get; set; }

        public string DataPrivacyProtectionHeading { get; set; }
        /// <summary>
        /// The only section body without a number, matching its resource key
        /// DataPrivacyProtection_text.
        /// </summary>
        public string DataPrivacyProtectionText { get; set; }

        public string SupplementaryAgreementsHeading { get; set; }
        public string SupplementaryAgreementsText1 { get; set; }
        public string SupplementaryAgreementsText2 { get; set; }
        public string SupplementaryAgreementsText3 { get; set; }
        public string SupplementaryAgreementsText4 { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// Runs once from the constructor and assigns each property exactly once. The order does
        /// not matter, since no assignment reads another property. Adding a paragraph means
        /// declaring a property and adding one line here with its resource key.
        /// </summary>
        private void InitializeUi()
        {
            // Title and heading both use Terms_of_use, so changing that resource changes both
            // places.
            PageTitle = UpdateLocalizedText(AppResources.Terms_of_use);
            Heading = UpdateLocalizedText(AppResources.Terms_of_use);

            // Scope section: heading plus four paragraphs, from Scope_heading and Scope_text1 to
            // Scope_text4.
            ScopeHeading = UpdateLocalizedText(AppResources.Scope_heading);
            ScopeText1 = UpdateLocalizedText(AppResources.Scope_text1);
            ScopeText2 = UpdateLocalizedText(AppResources.Scope_text2);
            ScopeText3 = UpdateLocalizedText(AppResources.Scope_text3);
            ScopeText4 = UpdateLocalizedText(AppResources.Scope_text4);

            ServicesHeading = UpdateLocalizedText(AppResources.Services_heading);
            ServicesText1 = UpdateLocalizedText(AppResources.Services_text1);
            ServicesText2 = UpdateLocalizedText(AppResources.Services_text2);

            // Property names drop the underscore of the resource key, so
            // RegistrationPassword_text1_1 goes to RegistrationPasswordText11. Keep that mapping
            // when adding sub-items.
            RegistrationPasswordHeading = UpdateLocalizedText(AppResources.RegistrationPassword_heading);
            RegistrationPasswordText1 = UpdateLocalizedText(AppResources.RegistrationPassword_text1);
            RegistrationPasswordText11 = UpdateLocalizedText(AppResources.RegistrationPassword_text1_1);
            RegistrationPasswordText12 = UpdateLocalizedText(AppResources.RegistrationPassword_text1_2);
            RegistrationPasswordText13 = UpdateLocalizedText(AppResources.RegistrationPassword_text1_3);
            RegistrationPasswordText2 = UpdateLocalizedText(AppResources.RegistrationPassword_text2);
            RegistrationPasswordText3 = UpdateLocalizedText(AppResources.RegistrationPassword_text3);
            RegistrationPasswordText4 = UpdateLocalizedText(AppResources.RegistrationPassword_text4);
            RegistrationPasswordText5 = UpdateLocalizedText(AppResources.RegistrationPassword_text5);
            RegistrationPasswordText6 = UpdateLocalizedText(AppResources.RegistrationPassword_text6);

            // Rights of use has seven paragraphs and no sub-items.
            RightsOfUseHeading = UpdateLocalizedText(AppResources.RightsOfUse_heading);
            RightsOfUseText1 = UpdateLocalizedText(AppResources.RightsOfUse_text1);
            RightsOfUseText2 = UpdateLocalizedText(AppResources.RightsOfUse_text2);
            RightsOfUseText3 = UpdateLocalizedText(AppResources.RightsOfUse_text3);
            RightsOfUseText4 = UpdateLocalizedText(AppResources.RightsOfUse_text4);
            RightsOfUseText5 = UpdateLocalizedText(AppResources.RightsOfUse_text5);
            RightsOfUseText6 = UpdateLocalizedText(AppResources.RightsOfUse_text6);
            RightsOfUseText7 = UpdateLocalizedText(AppResources.RightsOfUse_text7);

            // Intellectual property has a heading and three paragraphs.
            IntellectualPropertyHeading = UpdateLocalizedText(AppResources.IntellectualProperty_heading);
            IntellectualPropertyText1 = UpdateLocalizedText(AppResources.IntellectualProperty_text1);
            IntellectualPropertyText2 = UpdateLocalizedText(AppResources.IntellectualProperty_text2);
            IntellectualPropertyText3 = UpdateLocalizedText(AppResources.IntellectualProperty_text3);

            // Duties of the user: heading, Text1 with six sub-items, then Text2 and Text3.
            DutiesOfTheUserHeading = UpdateLocalizedText(AppResources.DutiesOfTheUser_heading);
            DutiesOfTheUserText1 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text1);
            DutiesOfTheUserText11 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text1_1);
            DutiesOfTheUserText12 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text1_2);
            DutiesOfTheUserText13 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text1_3);
            DutiesOfTheUserText14 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text1_4);
            DutiesOfTheUserText15 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text1_5);
            DutiesOfTheUserText16 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text1_6);
            DutiesOfTheUserText2 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text2);
            DutiesOfTheUserText3 = UpdateLocalizedText(AppResources.DutiesOfTheUser_text3);

            // Hyperlinks is the shortest numbered section, with one heading and a single text.
            HyperlinksHeading = UpdateLocalizedText(AppResources.Hyperlinks_heading);
            HyperlinksText1 = UpdateLocalizedText(AppResources.Hyperlinks_text1);

            LiabilityForDefectsHeading = UpdateLocalizedText(AppResources.LiabilityForDefects_heading);
            LiabilityForDefectsText1 = UpdateLocalizedText(AppResources.LiabilityForDefects_text1);
            LiabilityForDefectsText2 = UpdateLocalizedText(AppResources.LiabilityForDefects_text2);

            // Other liability follows the defects section with three paragraphs.
            OtherLiabilityHeading = UpdateLocalizedText(AppResources.OtherLiability_heading);
            OtherLiabilityText1 = UpdateLocalizedText(AppResources.OtherLiability_text1);
            OtherLiabilityText2 = UpdateLocalizedText(AppResources.OtherLiability_text2);
            OtherLiabilityText3 = UpdateLocalizedText(AppResources.OtherLiability_text3);

            // Export controls: Text1, then Text2 with sub-items 2_1 to 2_3, then Text3 to Text5.
            ExportControlsHeading = UpdateLocalizedText(AppResources.ExportControls_heading);
            ExportControlsText1 = UpdateLocalizedText(AppResources.ExportControls_text1);
            ExportControlsText2 = UpdateLocalizedText(AppResources.ExportControls_text2);
            ExportControlsText21 = UpdateLocalizedText(AppResources.ExportControls_text2_1);
            ExportControlsText22 = UpdateLocalizedText(AppResources.ExportControls_text2_2);
            ExportControlsText23 = UpdateLocalizedText(AppResources.ExportControls_text2_3);
            ExportControlsText3 = UpdateLocalizedText(AppResources.ExportControls_text3);
            ExportControlsText4 = UpdateLocalizedText(AppResources.ExportControls_text4);
            ExportControlsText5 = UpdateLocalizedText(AppResources.ExportControls_text5);

            // Each key is accessed as a member of AppResources, so a key missing there fails at
            // compile time rather than at run time.
            DataPrivacyProtectionHeading = UpdateLocalizedText(AppResources.DataPrivacyProtection_heading);
            DataPrivacyProtectionText = UpdateLocalizedText(AppResources.DataPrivacyProtection_text);

            // Supplementary agreements end the page with four paragraphs.
            SupplementaryAgreementsHeading = UpdateLocalizedText(AppResources.SupplementaryAgreements_heading);
            SupplementaryAgreementsText1 = UpdateLocalizedText(AppResources.SupplementaryAgreements_text1);
            SupplementaryAgreementsText2 = UpdateLocalizedText(AppResources.SupplementaryAgreements_text2);
            SupplementaryAgreementsText3 = UpdateLocalizedText(AppResources.SupplementaryAgreements_text3);
            SupplementaryAgreementsText4 = UpdateLocalizedText(AppResources.SupplementaryAgreements_text4);
        }

        #endregion
    }
}
