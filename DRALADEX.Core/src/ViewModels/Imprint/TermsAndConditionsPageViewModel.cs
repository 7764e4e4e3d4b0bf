/*
 * Gives the terms-and-conditions page a language flag and a fixed English text set. The
 * constructor reads the current language code once, so LanguageIsEnglish and its negation stay the
 * same for the instance's lifetime and raise no change notifications. The nested provider exposes
 * each section as a heading property followed by numbered paragraph properties, and a consumer
 * reads them one by one.
 */
using DRALADEX.Core.Services.Localization;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.ViewModels.Imprint
{
    public class TermsAndConditionsPageViewModel : BaseViewModel
    {
        public bool LanguageIsEnglish { get; }

        /// <summary>
        /// Computed on each read from LanguageIsEnglish, which never changes after construction, so
        /// both flags are effectively constant.
        /// </summary>
        public bool LanguageIsNotEnglish => !LanguageIsEnglish;

        /// <summary>
        /// A fresh provider is created for each view model; it holds no state, only constant text.
        /// </summary>
        public AussieTermsAndConditionsProvider CustomTncProvider { get; }

        public TermsAndConditionsPageViewModel(ILocalizationManager localizationManager)
        {
            // This is a prefix test on the code string: "en" and "en-AU" count as English, while
            // "de-DE" does not, and a null code would throw here.
            LanguageIsEnglish = localizationManager.GetCurrentLanguageCode().StartsWith("en");
            CustomTncProvider = new AussieTermsAndConditionsProvider();
        }

        /// <summary>
        /// Every member is a read-only property that returns the same literal text on each read.
        /// The text is written inline rather than looked up, so it reads the same whatever language
        /// is set.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class AussieTermsAndConditionsProvider
        {
            /// <summary>
            /// Sections follow the pattern of a ...Heading property plus ...1, ...2 paragraphs. No
            /// member lists them, so a new paragraph property appears only where a consumer reads
            /// it by name.
            /// </summary>
            public string Intro1 => @"This app (hereinafter the “App”) has been developed and is made available by Contoso Hearing Ltd. (hereinafter “RENBEVIA”).";

            /// <summary>
            /// Long paragraphs join literals with + and add no separator between them, so each
            /// fragment must keep its trailing space or words will run together.
            /// </summary>
            public string Intro2 => @"By accepting and using the App on your mobile device, you agree to be bound by these Terms & Conditions (including " +
                                    @"any amendments hereto), and you represent and warrant that you are: (i) over the legal age in your country " +
                                    @"of residency; and (ii) lawfully able to accept these Terms & Conditions. If you do not agree to these " +
                                    @"Terms & Conditions, you may not use the App.";

            public string ScopeHeading => @"Scope";

            public string Scope1 => @"The App is an accessory to your hearing aids. With the App you can adjust your hearing aids within a limited range. " +
                                    @"Furthermore, you can consult the App for troubleshooting and help topics.";

            public string RightOfUseHeading => @"Right of use";

            /// <summary>
            /// RightOfUse1 to RightOfUse3 form the section that IpRights1 names as "Right of use",
            /// so changing RightOfUseHeading's text means checking IpRights1 too.
            /// </summary>
            public string RightOfUse1 => @"Subject to your compliance with these Terms & Conditions, RENBEVIA grants you a revocable, limited, non-exclusive, " +
                                        @"non-transferrable license to download, install, and use the App on your mobile device solely for your personal, " +
                                        @"non-commercial use as long as RENBEVIA offers this App in your jurisdiction.";

            public string RightOfUse2 => @"You are free to stop using and to uninstall the App at any time.";

            /// <summary>
            /// Clause (ii) ends with a colon before "and (iii)", and that text is shown exactly as
            /// written.
            /// </summary>
            public string RightOfUse3 => @"You understand and agree that (i) by allowing you to download the App, RENBEVIA does not transfer title to the App to you; " +
                                        @"(ii) you may not copy, modify, adapt, translate into any language, distribute, or create derivative works based on the " +
                                        @"App without the prior written consent of RENBEVIA: and (iii) you may not decompile, disassemble, reverse engineer, or " +
                                        @"attempt to reconstruct, identify, or discover any source code, underlying ideas, underlying user " +
                                        @"interface techniques, or algorithms of the App by any means whatsoever, except to the extent the foregoing restriction is prohibited by applicable law.";

            public string IpRightsHeading => @"Intellectual Property Rights";

            /// <summary>
            /// Refers back to the Right of use section by its heading text rather than by any link.
            /// </summary>
            public string IpRights1 => @"RENBEVIA is the sole and exclusive owner of all right, title, and interest in and to the App and the content featured in or accessible " +
                                     @"in connection with the App, including all copyright, trademark, patent and other intellectual property and " +
                                     @"proprietary rights. No right, title, or interest in or to the App or its content is transferred or granted to you, " +
                                     @"other than the limited conditional license granted in the Section above (Right of use); all rights not expressly granted " +
                                     @"are reserved by RENBEVIA.";

            /// <summary>
            /// Warranties1 refers forward to the liability section and Liability2 refers back to
            /// this heading, so the two headings and both references must be edited together.
            /// </summary>
            public string WarrantiesHeading => @"Disclaimer of warranties";

            /// <summary>
            /// The reference to "Limitation of Liability" differs in capitalization from
            /// LiabilityHeading's "Limitation of liability"; the match is only by wording.
            /// </summary>
            public string Warranties1 => @"Subject to conditions that cannot be excluded (see the Limitation of Liability Section below), and to the fullest extent permissible pursuant to applicable " +
                                         @"law, RENBEVIA disclaims all representations, warranties, and conditions, express or implied, including, but not limited to, implied condition or warranties of merchantability and fitness for " +
                                         @"a particular purpose. RENBEVIA does not represent, guarantee or warrant that the use of the App shall be uninterrupted or error-free, that defects will be corrected, or that the App or the " +
                                         @"systems that make it available are free of viruses or other harmful components. The App and data herein are provided “as is” and” as available.”  RENBEVIA is entitled to discontinue the App at any time " +
                                         @"for any reason or no reason; RENBEVIA is not obligated to provide any maintenance, technical or other support for the App. RENBEVIA makes no guarantees and disclaims any implied warranty or representation " +
                                         @"about its accuracy, relevance, timeliness, completeness, or appropriateness of any content posted on the App for a particular purpose. RENBEVIA assumes no liability arising from or relating to the delay, failure, interruption, or corruption of any data or other information transmitted in connection with use of the App.";

            public string LiabilityHeading => @"Limitation of liability";

            /// <summary>
            /// Sets the general liability limit that Liability2 and Liability3 then narrow.
            /// </summary>
            public string Liability1 => @"To the maximum extent permitted by applicable law, RENBEVIA shall not be liable for any damages arising out of, resulting from, or relating to the access to or use of (or inability to access or use) the App, including without limitation any direct, indirect, special, incidental, consequential or punitive damages or any other loss or damages of any kind.";

            public string Liability2 => @"For the avoidance of doubt, nothing in these Terms & Conditions excludes or limits any guarantee, remedy, or right that cannot be excluded or limited by applicable law, including guarantees relating to supplies of goods and services that apply under applicable consumer law (conditions that cannot be excluded, see also the Disclaimer of warranties Section above).";

            /// <summary>
            /// Excludes gross negligence and willful misconduct from the limits set in Liability1.
            /// </summary>
            public string Liability3 => @"Notwithstanding the foregoing, the limitation of liability in these Terms & Conditions shall not apply in the event of RENBEVIA´s gross negligence or willful misconduct.";

            public string ChangesHeading => @"Changes";

            /// <summary>
            /// States that declining amended terms ends access to the App's functions but not use
            /// of the hearing aids.
            /// </summary>
            public string Changes1 => @"RENBEVIA reserves the right to change these Terms & Conditions at any time, and if you wish to continue to use the App you will be required to accept the Terms & Conditions as amended. Any revisions shall be effective and incorporated into these Terms & Conditions as soon as you accept the modified Terms & Conditions. If you do not agree to the modified Terms & Conditions, you must stop using the App and you will no longer be able to access the functionality provided in the App. You will still be able to use your hearing aids.";

            public string DisputesHeading => @"Governing law and disputes";

            /// <summary>
            /// The venue rule here is qualified for consumers by EuResidents1 and AussieResidents1
            /// below.
            /// </summary>
            public string Disputes1 => @"Any dispute or claim arising out of or relating to the App is governed by the substantive laws of Denmark, and the venue of any judicial dispute shall be Denmark except where local mandatory law provides for other governing law and venue.";

            public string EuResidentsHeading => @"For EU residents";

            /// <summary>
            /// Adds the courts of the consumer's member state as an alternative to the venue in
            /// Disputes1.
            /// </summary>
            public string EuResidents1 => @"As a consumer, if you live in another European Union member state you can bring legal proceedings in respect of these Terms & Conditions in either the Danish courts or the courts of that Member State. Also, as a consumer, if you are a resident in the European Union, you will benefit from any mandatory provisions of the law of the country in which you are a resident. Nothing in these Terms & Conditions affects your rights as a consumer to rely on such mandatory provisions of local applicable law.";

            public string AussieResidentsHeading => @"For Australian residents";

            /// <summary>
            /// Names the courts of New South Wales as the Australian alternative to the venue in
            /// Disputes1.
            /// </summary>
            public string AussieResidents1 => @"If you live in Australia, you can bring legal proceeding in either the Danish courts or the courts of New South Wales, Australia. Also, as a consumer in Australia, you will benefit from mandatory provisions of the laws of Australia, including without limitation, the consumer guarantees under the Australian Consumer Law. Nothing in these Terms & Conditions affects your rights as a consumer to rely on such mandatory provisions of applicable Australian law.";

            public string LastUpdateHeading => @"Last updated date";

            /// <summary>
            /// The date is literal text that nothing derives, so it stays as written when the
            /// paragraphs above change.
            /// </summary>
            public string LastUpdate1 => @"These Terms & Conditions were last updated 10/26/2023.";
        }
    }
}
