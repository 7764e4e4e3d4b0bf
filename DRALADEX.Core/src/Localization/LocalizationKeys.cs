/*
 * Defines the string keys that name localized values, grouped into #region blocks by screen or
 * feature. Every member holds a fixed string literal, and the class has no logic, state or
 * construction. Three declaration styles are mixed: internal constants at the top,
 * expression-bodied properties for several early groups, and public static readonly fields for the
 * rest. The style decides whether a caller gets a compile-time constant, a property getter or a
 * field read. Several literals appear under two member names, and many member names do not spell
 * their literal exactly, so the literal is the reliable thing to search for when tracing a key.
 */
namespace DRALADEX.Core.Localization
{
    /// <summary>
    /// It provides the Key points for localize values
    /// </summary>
    public static class LocalizationKeys
    {
        #region Accessibility
        /// <summary>
        /// These four keys are internal const, so only code inside this assembly can see them. The
        /// compiler copies each literal into every place that uses it. They can also appear where
        /// C# demands a constant, such as case labels or attribute arguments, which the readonly
        /// fields further down cannot.
        /// </summary>
        internal const string AccessibilitySelected = "Accessibility_Selected";
        /// <summary>
        /// The value spells UnSelected with a capital S, the same as the member name. When adding a
        /// matching entry elsewhere, copy the literal exactly as written rather than retyping it.
        /// </summary>
        internal const string AccessibilityUnSelected = "Accessibility_UnSelected";
        internal const string AccessibilityIntervalChanged = "Accessibility_Interval_Changed";
        internal const string AccessibilitySearchBar = "Accessibility_SearchBar";
        #endregion
        #region Strings from Branding component 
        /// <summary>
        /// From here through the Telecare group, each key is an expression-bodied property. Every
        /// read runs a getter that returns the same interned literal. Callers see a property rather
        /// than a field, so these keys cannot be used as compile-time constants. Changing one into
        /// a field or const changes its member kind, and other assemblies compiled against it would
        /// need rebuilding.
        /// </summary>
        public static string TryAgain => "BrandSelection_TryAgain";
        public static string BrandSuggestionMessageText => "BrandSelection_BrandSuggestionMessageText";
        /// <summary>
        /// This value starts with ManualBrandSelection, not the BrandSelection prefix its two
        /// neighbours use. The prefix does not follow the region. The ManualBrandSelection keys
        /// declared further down share this longer prefix.
        /// </summary>
        public static string ManualBrandSelectionHeading => "ManualBrandSelection_Heading";
        #endregion
        #region Streaming Notification
        public static string ForegroundServiceStatusText => "ForegroundService_StatusText";
        public static string ForegroundServiceDetailText => "ForegroundService_DetailText";
        /// <summary>
        /// Unlike its two neighbours, this value uses the short FGS prefix instead of spelling out
        /// ForegroundService. A text search on the longer prefix will not find this key.
        /// </summary>
        public static string ForegroundServiceChannelName => "FGS_Channel_Name";
        #endregion
        #region Rating Popup
        public static string RatingPopupToastMessage => "Rating_Popup_Toast_Message";
        /// <summary>
        /// The value uses a UserRating prefix, while the other two keys in this group use
        /// Rating_Popup.
        /// </summary>
        public static string RateLater => "UserRating_RateLater";
        public static string RatingPopupTitleText => "Rating_Popup_TitleText";
        #endregion
        #region help screen title 
        /// <summary>
        /// These three Fgs member names abbreviate the ForegroundService prefix that their values
        /// spell out in full.
        /// </summary>
        public static string FgsBluetoothNotificationPopUpText => "ForegroundService_Bluetooth_Notification_PopUp";
        public static string FgsStatusBarIconNotificationPopUpText => "ForegroundService_StatusBar_Icon_Notification_PopUp";
        public static string FgsTapMessageAccessText => "ForegroundService_Tap_Message_AccessText";
        /// <summary>
        /// These three members keep underscores in their names and match their values exactly. Most
        /// members in this class drop the underscores that their values contain.
        /// </summary>
        public static string Unified_Help_Introduction_Description => "Unified_Help_Introduction_Description";
        public static string Unified_Help_Professional_Description => "Unified_Help_Professional_Description";
        public static string Unified_Help_ContactUs_Description => "Unified_Help_ContactUs_Description";
        /// <summary>
        /// This value and the two after it carry prefixes unrelated to the help screen. Nothing in
        /// the code ties a key to its region; the region label only groups source lines.
        /// </summary>
        public static string WrongBrandToastMessage => "Wrong_Brand_Toast_Message";
        /// <summary>
        /// The member name and the literal both use the spelling Guidiance. Changing either one has
        /// no effect on the other.
        /// </summary>
        public static string CustomerGuidianceText => "ContactUs_CustomerGuidianceText";
        public static string About => "About";
        #endregion
        #region Telecare
        /// <summary>
        /// The member name says SetupNavHeader, while the value names the consent title. Find its
        /// uses by the literal rather than by the member name.
        /// </summary>
        public static string TelecareSetupNavHeaderText => "Telecare_AppSetUpConsent_Title";
        public static string Telecare_NoInternetMessage1 => "Telecare_NoInternetMessage1";
        public static string Telecare_NoInternetMessage2 => "Telecare_NoInternetMessage2";
        public static string Telecare_NoInternetTitle => "Telecare_NoInternetTitle";
        #endregion
        #region Component respository 
        /// <summary>
        /// From this region on, keys are public static readonly fields. The runtime assigns each
        /// one once, during type initialization, before first use. Other assemblies read the field
        /// at run time instead of copying the literal, so a changed value reaches them without a
        /// rebuild. Because these are fields and not constants, they cannot be used as case labels
        /// or attribute arguments.
        /// </summary>
        public static readonly string HelpContactUs = "Help_Contact_Us";
        public static readonly string HelpContactUsDetails = "Help_Contact_Us_Details";
        public static readonly string ContactUsHintTextBody = "ContactUs_Hint_TextBody";
        public static readonly string ContactUsHintWithLogsTextBody = "ContactUs_HintWithLogs_TextBody";
        public static readonly string ContactUsEmailWithLogsSubject = "ContactUs_EmailWithLogs_Subject";
        public static readonly string ContactUsShareLogsPopupHeaderText = "ContactUs_ShareLogsPopup_HeaderText";
        public static readonly string ContactUsShareLogsPopupDescriptionText = "ContactUs_ShareLogsPopup_DescriptionText";
        public static readonly string ContactUsShareLogsPopupConfirmButtonText = "ContactUs_ShareLogsPopup_ConfirmButtonText";
        public static readonly string ContactUsPairingType = "ContactUs_PairingType";
        public static readonly string ContactUsDeviceType = "ContactUs_DeviceType";
        /// <summary>
        /// The member is named OsVersion, but the value spells OSVersion in capitals. Copy the
        /// literal, not the member name, when matching keys.
        /// </summary>
        public static readonly string ContactUsOsVersion = "ContactUs_OSVersion";
        public static readonly string ContactUsAppVersion = "ContactUs_AppVersion";
        public static readonly string ContactUsCountry = "ContactUs_Country";
        public static readonly string ContactUsHardwareVersion = "ContactUs_HardwareVersion";
        public static readonly string ContactUsFirmwareVersion = "ContactUs_FirmwareVersion";
        public static readonly string ContactUsHiModel = "ContactUs_HiModel";
        /// <summary>
        /// This key sits among the ContactUs keys but uses a Version prefix and spells HA in
        /// capitals.
        /// </summary>
        public static readonly string VersionHAModel = "Version_HA_Model";
        public static readonly string ContactUsSerialNumber = "ContactUs_SerialNumber";
        public static readonly string HelpPageIntroduction = "HelpPage_Introduction";
        public static readonly string LanguageChangeMessage = "Language_Change_Message";
        public static readonly string ProgramUniversal = "Program_Universal";
        public static readonly string ProgramNoisyEnvironment = "Program_Noisy_Environment";
        public static readonly string ProgramPhoneAcoustically = "Program_Phone_Acoustically";
        public static readonly string ProgramPhonemT = "Program_Phone_mT";
        public static readonly string ProgramMusic = "Program_Music";
        public static readonly string ProgramTV = "Program_TV";
        public static readonly string ProgramOutdoorSport = "Program_Outdoor_Sport";
        public static readonly string ProgramTinnitus = "Program_Tinnitus";
        public static readonly string ProgramStroll = "Program_Stroll";
        /// <summary>
        /// ProgramPhonemT and ProgramPhonesMT differ only by letter case and one extra s in their
        /// names. Their values, Program_Phone_mT and Program_Phone_MT_2, are two distinct keys, so
        /// choosing the wrong member quietly selects the other key.
        /// </summary>
        public static readonly string ProgramPhonesMT = "Program_Phone_MT_2";
        public static readonly string ProgramPhoneT = "Program_Phone_T";
        public static readonly string ProgramDereverberation = "Program_Dereverberation";
        public static readonly string ProgramHomeListening = "Program_Home_Listening";
        public static readonly string ProgramLiveListening = "Program_Live_Listening";
        public static readonly string ProgramMakingMusic = "Program_Making_Music";
        public static readonly string ProgramMusicPlusHD = "Program_Music_Plus_HD";
        public static readonly string StreamingGoingOnMessage = "Streaming_Going_On_Message";
        public static readonly string FallbackModeTitle = "Fallback_Mode_Title";
        /// <summary>
        /// AppName, and BrandName further down, are bare keys with no section prefix. Their literal
        /// equals the member name.
        /// </summary>
        public static readonly string AppName = "AppName";
        public static readonly string SystemVolumeNotificationExternalDescription = "SystemVolumeNotification_External_Description";
        public static readonly string SystemVolumeNotificationExternalTitle = "SystemVolumeNotification_External_Title";
        /// <summary>
        /// Keys ending in AndroidOnly carry that suffix in both the member and the value. Nothing
        /// in this class restricts which platform reads them.
        /// </summary>
        public static readonly string AcousticConnectionInstructionDNDMessageAndroidOnly = "AcousticConnectionInstruction_DNDMessage_AndroidOnly";
        public static readonly string AcousticConnectionInstructionDNDTitleAndroidOnly = "AcousticConnectionInstruction_DNDTitle_AndroidOnly";
        public static readonly string ProgramInductionLoopT = "Program_Induction_Loop_T";
        public static readonly string ProgramInductionLoop = "Program_Induction_Loop";
        public static readonly string ProgramPrivacy = "Program_Privacy";
        public static readonly string ProgramCrossPhone = "Program_Cross_Phone";
        public static readonly string ProgramEarProtection = "Program_Ear_Protection";
        public static readonly string ProgramBluetoothPhone = "Program_Bluetooth_Phone";
        public static readonly string ProgramAudioInput = "Program_Audio_Input";
        public static readonly string ProgramStreamingAudio = "Program_Streaming_Audio";
        public static readonly string ProgrameasyTekFM = "Program_easyTek_FM";
        /// <summary>
        /// The CorporateInformation keys are not declared in numeric order. Declaration order has
        /// no effect, because each member is read by name.
        /// </summary>
        public static readonly string CorporateInformationHeading1 = "CorporateInformation_Heading1";
        public static readonly string CorporateInformationHeading1Msg3a = "CorporateInformation_Heading1_Msg3a";
        public static readonly string CorporateInformationHeading1Msg1 = "CorporateInformation_Heading1_Msg1";
        public static readonly string CorporateInformationHeading1Msg2 = "CorporateInformation_Heading1_Msg2";
        public static readonly string CorporateInformationHeading2 = "CorporateInformation_Heading2";
        public static readonly string CorporateInformationHeading2Msg1 = "CorporateInformation_Heading2_Msg1";
        public static readonly string CorporateInformationHeading2Msg2 = "CorporateInformation_Heading2_Msg2";
        public static readonly string CorporateInformationHeading3 = "CorporateInformation_Heading3";
        public static readonly string CorporateInformationHeading3Msg2 = "CorporateInformation_Heading3_Msg2";
        public static readonly string CorporateInformationHeading3Msg3 = "CorporateInformation_Heading3_Msg3";
        public static readonly string CorporateInformationHeading3UDI = "CorporateInformation_Heading3_UDI";
        public static readonly string CorporateInformationHeading3Msg4 = "CorporateInformation_Heading3_Msg4";
        /// <summary>
        /// This member is named Heading1Msg3, but its value ends in Msg3_Common, not Msg3, so the
        /// member name does not predict the literal. The Msg3a member declared above is a separate
        /// key.
        /// </summary>
        public static readonly string CorporateInformationHeading1Msg3 = "CorporateInformation_Heading1_Msg3_Common";
        public static readonly string CorporateInformationHeading3Msg = "CorporateInformation_Heading3_Msg";
        public static readonly string AlphaWarningTitle = "AlphaWarningTitle";
        public static readonly string AlphaWarningBody = "AlphaWarningBody";
        public static readonly string BrandName = "BrandName";
        /// <summary>
        /// This literal is identical to SetupSelectionTcHelpIconAlertMessage in the about page
        /// region. Both members yield the same key, and editing one does not update the other.
        /// </summary>
        public static readonly string SetupSelectionTCHelpIconAlertMessage = "SetupSelection_TCHelpIconAlert_Message";
        public static readonly string HIsUnpairedTitleAndroidOnly = "HIsUnpaired_Title_AndroidOnly";

        public static readonly string HIsUnpairedMessageAndroidOnly = "HIsUnpaired_Message_AndroidOnly";
        public static readonly string LanguagePleaseWait = "Language_PleaseWait";
        #endregion
        #region Search Page
        public static readonly string ControlPageTitle = "ControlPage_Title";
        public static readonly string TrainingPageTitle = "TrainingPage_Title";
        public static readonly string SettingsPageTitle = "SettingsPage_Title";
        #endregion
        #region Settings 
        /// <summary>
        /// These member names add PageTitle or ButtonText, while the values are shorter. For
        /// example, HearingAidSetupPageTitle holds Hearing_Aid_Setup, so search by the literal when
        /// tracing a key.
        /// </summary>
        public static readonly string HearingAidSetupPageTitle = "Hearing_Aid_Setup";
        public static readonly string AdjustLoudnessButtonText = "Adjust_Loudness";
        public static readonly string HearingProfileButtonText = "Hearing_Profile_Check";
        #endregion
        #region Wellbeing
        public static readonly string NormeVanTitle = "NormeVan_Title";
        public static readonly string WellbeingSettingsMeasurementUnit = "Wellbeing_Settings_MeasurementUnit";
        public static readonly string WellbeingSettingsCalculationOfCaloriesTitle = "Wellbeing_Settings_Calculation_Of_Calories_Title";
        public static readonly string WellbeingSettingsCalculationOfCaloriesHeading = "Wellbeing_Settings_Calculation_Of_Calories_Heading";
        public static readonly string WellbeingSettingsCalculationOfCaloriesText = "Wellbeing_Settings_Calculation_Of_Calories_Text";
        public static readonly string WellbeingSettingsHeight = "Wellbeing_Settings_Height";
        public static readonly string WellbeingSettingsWeight = "Wellbeing_Settings_Weight";
        /// <summary>
        /// PreferredUnit, Kilometers and Miles are three separate keys. This class holds no logic,
        /// so choosing between them is left to whatever reads them.
        /// </summary>
        public static readonly string WellbeingMeasurementUnitPreferredUnit = "Wellbeing_MeasurementUnit_PreferredUnit";
        public static readonly string WellbeingMeasurementUnitKilometers = "Wellbeing_MeasurementUnit_Kilometers";
        public static readonly string WellbeingMeasurementUnitMiles = "Wellbeing_MeasurementUnit_Miles";
        public static readonly string WellbeingAboutTitle = "Wellbeing_About_Title";
        #endregion
        #region TH logout
        /// <summary>
        /// The member names use Th, while both literals for the logout page spell TH in capitals.
        /// </summary>
        public static readonly string ThLogoutPageDescription = "THLogoutPage_Description";
        public static readonly string Logout = "Logout";
        #endregion
        #region Exploration 
        public static readonly string HearingLessonsTitle = "HearingLessons_Title";
        /// <summary>
        /// Program2 through Program6 are five standalone keys whose literal equals the member name.
        /// The sequence starts at 2; this class has no Program1 member.
        /// </summary>
        public static readonly string Program2 = "Program2";
        public static readonly string Program3 = "Program3";
        public static readonly string Program4 = "Program4";
        public static readonly string Program5 = "Program5";
        public static readonly string Program6 = "Program6";
        #endregion
        #region Audiologist 
        public static readonly string AudiologistPageTitle = "AudiologistPage_Title";
        public static readonly string AudiologistZentanixDetailsAlertText = "Audiologist_ZentanixDetailsAlertText";
        public static readonly string AudiologistChatHistoryLoaderText = "Audiologist_ChatHistoryLoaderText";
        public static readonly string AudiologistProgramUpdateTitle = "Audiologist_ProgramUpdate_Title";
        public static readonly string AudiologistProgramUpdateSubTitle = "Audiologist_ProgramUpdate_SubTitle";
        public static readonly string RemoteTuningInvalidSettingsMessage = "RemoteTuning_InvalidSettingsMessage";
        public static readonly string RemoteTuningInvalidSettingsTitle = "RemoteTuning_InvalidSettingsTitle";
        /// <summary>
        /// Ok, No and Yes are generic button keys declared among the audiologist strings. Any
        /// screen may read the same member, so changing a value affects every reader at once.
        /// </summary>
        public static readonly string Ok = "Ok";
        /// <summary>
        /// This subtitle value uses ConfirmationTune, while the title on the next line uses
        /// ConfirmationTone. They are separate literals. Both also keep the spellings SubTilte and
        /// Tilte in the member and the value alike.
        /// </summary>
        public static readonly string AudiologistConfirmationTuneSubTilte = "Audiologist_ConfirmationTune_SubTilte";
        public static readonly string AudiologistConfirmationToneTilte = "Audiologist_ConfirmationTone_Tilte";
        public static readonly string No = "No";
        public static readonly string Yes = "Yes";
        public static readonly string AudiologistUpdateSuccessfulSubTitle = "Audiologist_UpdateSuccessful_SubTitle";
        public static readonly string AudiologistUpdateSuccessfulTitle = "Audiologist_UpdateSuccessful_Title";
        /// <summary>
        /// The HttpErrorMessages keys come in Message and Title pairs, one pair per failure kind.
        /// The five kinds are unauthorized, bad request, internal server error, no internet
        /// connection and generic request error. Each pair lists the message first; the order
        /// carries no meaning.
        /// </summary>
        public static readonly string HttpErrorMessagesUnauthorizedRequestMessage = "HttpErrorMessages_UnauthorizedRequest_Message";
        public static readonly string HttpErrorMessagesUnauthorizedRequestTitle = "HttpErrorMessages_UnauthorizedRequest_Title";
        public static readonly string HttpErrorMessagesBadRequestMessage = "HttpErrorMessages_BadRequest_Message";
        public static readonly string HttpErrorMessagesBadRequestTitle = "HttpErrorMessages_BadRequest_Title";
        public static readonly string HttpErrorMessagesInternalServerErrorMessage = "HttpErrorMessages_InternalServerError_Message";
        public static readonly string HttpErrorMessagesInternalServerErrorTitle = "HttpErrorMessages_InternalServerError_Title";
        public static readonly string HttpErrorMessagesShowNoInternetConnectionMessage = "HttpErrorMessages_ShowNoInternetConnection_Message";
        public static readonly string HttpErrorMessagesShowNoInternetConnectionTitle = "HttpErrorMessages_ShowNoInternetConnection_Title";
        public static readonly string HttpErrorMessagesHttpRequestErrorMessage = "HttpErrorMessages_HttpRequestError_Message";
        public static readonly string HttpErrorMessagesHttpRequestErrorTitle = "HttpErrorMessages_HttpRequestError_Title";
        #endregion
        #region about page
        /// <summary>
        /// Despite its label, this region also holds digital assistant, pairing, setup selection,
        /// acoustic connection and hearing aid settings keys. Region boundaries are a grouping in
        /// source only.
        /// </summary>
        public static readonly string LegalNoticeButtonText = "LegalNoticeButton_Text";
        public static readonly string IntendedUseButtonText = "IntendedUseButton_Text";
        public static readonly string TermsAndConditionsButtonText = "TermsAndConditionsButton_Text";
        public static readonly string HICategorySelectionTitleText = "HICategorySelection_TitleText";
        public static readonly string HICategorySelectionHIName = "HICategorySelection_HI_Name";
        public static readonly string SetupSelectionTitleText = "SetupSelection_TitleText";
        public static readonly string DigitalAssistantSettings = "DigitalAssistant_Settings";
        public static readonly string DigitalAssistantCancel = "DigitalAssistant_Cancel";
        public static readonly string DigitalAssistantRestartChat = "DigitalAssistant_RestartChat";
        public static readonly string DigitalAssistantConsent = "DigitalAssistant_Consent";
        public static readonly string DigitalAssistantRevertSettingsFailed = "DigitalAssistant_RevertSettingsFailed";
        /// <summary>
        /// This member keeps an underscore in its name, DigitalAssistant_Title, unlike the other
        /// DigitalAssistant members beside it.
        /// </summary>
        public static readonly string DigitalAssistant_Title = "DigitalAssistant_Title";
        public static readonly string DigitalAssistantRestartChatInformation = "DigitalAssistant_RestartChatInformation";
        public static readonly string DigitalAssistantTryAgainLater = "DigitalAssistant_TryAgainLater";
        public static readonly string DigitalAssistantNewChatTitle = "DigitalAssistant_NewChatTitle";
        /// <summary>
        /// This value has no underscore after DigitalAssistant, unlike its neighbours. A prefix
        /// search on DigitalAssistant_ will miss it.
        /// </summary>
        public static readonly string DigitalAssistantNoSolutionMessageToZentanix = "DigitalAssistantNoSolutionMessageToZentanix";
        /// <summary>
        /// The member name ends in WelcomeBackText, but the value ends in WelcomeBackGreeting.
        /// </summary>
        public static readonly string DigitalAssistantWelcomeBackText = "DigitalAssistant_WelcomeBackGreeting";
        public static readonly string DigitalAssistantWelcomeUserGreetingText = "DigitalAssistant_Welcome_UserGreeting";
        public static readonly string DigitalAssistantWelcomeIntroText = "DigitalAssistant_Welcome_Intro";
        public static readonly string DigitalAssistantWelcomeHelpText = "DigitalAssistant_Welcome_Help";

        /// <summary>
        /// This value joins Welcome and StartChatText without the separator that the three Welcome_
        /// keys above it use.
        /// </summary>
        public static readonly string DigitalAssistantWelcomeStartChatText = "DigitalAssistant_WelcomeStartChatText";
        /// <summary>
        /// The member name does not share the DigitalAssistant prefix, but its value does:
        /// DigitalAssistant_NoInternetConnection.
        /// </summary>
        public static readonly string NoInternetBriviviaText = "DigitalAssistant_NoInternetConnection";
        public static readonly string PairHearingAidsButtonText = "PairHearingAidsButton_Text";
        public static readonly string RateTheAppButtonText = "RateTheAppButton_Text";
        public static readonly string AcousticConnectionInstructionHelpTitle = "AcousticConnectionInstruction_Help_Title";
        public static readonly string ConnectToTelecareText = "ConnectToTelecare_Text";
        public static readonly string UsageStatisticsText = "Usage_Statistics_Text";
        /// <summary>
        /// This is the same literal as SetupSelectionTCHelpIconAlertMessage in the component
        /// region. The two members differ only in the case of TC in their names.
        /// </summary>
        public static readonly string SetupSelectionTcHelpIconAlertMessage = "SetupSelection_TCHelpIconAlert_Message";
        public static readonly string UsageStatisticsMessage = "Usage_Statistics_Message";
        public static readonly string AcousticConnectionInstructionHelpText1 = "AcousticConnectionInstruction_Help_Text1";
        public static readonly string AcousticConnectionInstructionHelpText2 = "AcousticConnectionInstruction_Help_Text2";
        public static readonly string AcousticConnectionInstructionHelpText3 = "AcousticConnectionInstruction_Help_Text3";
        /// <summary>
        /// Text3Alt is a distinct key from Text3. Which of the two is shown is decided outside this
        /// class.
        /// </summary>
        public static readonly string AcousticConnectionInstructionHelpText3Alt = "AcousticConnectionInstruction_Help_Text3_Alt";
        public static readonly string HearingAidSettingsAlertText = "HearingAidSettings_AlertText";
        /// <summary>
        /// Cancel is a generic key read by name, like Ok, Yes and No above and Done below.
        /// </summary>
        public static readonly string Cancel = "Cancel";
        public static readonly string SetupSelectionTcAlertMessage = "SetupSelection_TCAlert_Message";
        public static readonly string SetupSelectionTcAlertTitle = "SetupSelection_TCAlert_Title";
        public static readonly string SetupSelectionTcAlertOptionStayConnected = "SetupSelection_TCAlert_Option_StayConnected";
        public static readonly string SetupSelectionTcAlertOptionEnterNewCode = "SetupSelection_TCAlert_Option_EnterNewCode";
        public static readonly string AudiologistHearingAidDataFetchingText = "Audiologist_HearingAidDataFetchingText";
        public static readonly string SetupSelectionConnectionErrorTitle = "SetupSelection_ConnectionError_Title";
        public static readonly string AcousticConnectionInstructionPairingFailedOptionRing = "AcousticConnectionInstruction_PairingFailed_Option_Ring";
        public static readonly string AcousticConnectionInstructionPairingFailedOptionMedia = "AcousticConnectionInstruction_PairingFailed_Option_Media";
        #endregion
        #region Questionnaire page
        public static readonly string DailySatisfactionQuestionnaireNextButtonTitle = "DailySatisfactionQuestionnaireNextButton_Title";
        public static readonly string DailySatisfactionQuestionnaireFinishButtonTitle = "DailySatisfactionQuestionnaireFinishButton_Title";
        public static readonly string DailySatisfactionQuestionnaireSubmittingRatingText = "DailySatisfactionQuestionnaire_SubmittingRatingText";
        public static readonly string DailySatisfactionRatingDialogMessage = "DailySatisfactionRating_DialogMessage";
        public static readonly string DailySatisfactionRatingThankYouNote = "DailySatisfactionRating_ThankYouNote";
        public static readonly string DailySatisfactionRatingDialogTitle = "DailySatisfactionRating_DialogTitle";
        public static readonly string TaskString = "TaskString";
        public static readonly string WhatToExpectString = "WhatToExpectString";
        public static readonly string HowToDoItString = "HowToDoItString";
        public static readonly string TrainingViewDailySatisfactionAlertText = "TrainingView_DailySatisfactionAlertText";
        #endregion
        #region Data Migration
        public static readonly string MigrationDataImportSuccessTitle = "Migration_DataImportSuccessTitle";
        public static readonly string MigrationDataImportFailedTitle = "Migration_DataImportFailedTitle";
        /// <summary>
        /// The value repeats Migration, as Migration_Migration_Fail. The literal identifies the
        /// key, not the shorter member name.
        /// </summary>
        public static readonly string MigrationFail = "Migration_Migration_Fail";
        public static readonly string DiscoveredDevicesStoragePermissionText = "DiscoveredDevices_StoragePermissionText";
        /// <summary>
        /// This key sits in the migration region but uses a BluetoothAdapter prefix. It pairs with
        /// BluetoothNotEnabledTitle in the iOS permissions region, whose value ends in lower-case
        /// _title.
        /// </summary>
        public static readonly string BluetoothNotEnabled = "BluetoothAdapter_Bluetooth_Not_Enabled";
        public static readonly string MigrationPairingFailTitle = "Migration_Pairing_Fail_Title";
        #endregion
        #region
        /// <summary>
        /// This region has no label. It holds an app-not-found message plus the generic Alert and
        /// Retry keys.
        /// </summary>
        public static readonly string AppSelectionPageAppNotFoundMessage = "AppSelectionPage_AppNotFoundMessage";
        public static readonly string Alert = "Alert";
        public static readonly string Retry = "Retry";
        #endregion
        #region HearingLessons
        public static readonly string HearingLessonsRatingSavingAlert = "HearingLessons_Rating_Saving_Alert";
        public static readonly string HearingLessonsGetLessonsAlert = "HearingLessons_Get_Lessons_Alert";
        public static readonly string HearingLessonsRestarted = "HearingLessons_Restarted";
        #endregion
        #region RemoteFitting
        public static readonly string RemoteFittingAllowTitle = "RemoteFitting_Allow_Title";
        #endregion
        #region IOS PERMISSIONS
        /// <summary>
        /// Besides permission request titles and messages, this region holds Bluetooth adapter,
        /// instruction path, motion sensor, interval, battery interval and power-on delay keys. The
        /// region label does not limit where these keys are used.
        /// </summary>
        public static readonly string BluetoothPermissionRequestTitle = "BluetoothPermissionRequest_Title";
        public static readonly string BluetoothPermissionRequestMsg = "BluetoothPermissionRequest_Msg";
        public static readonly string NotificationPermissionRequestTitle = "NotificationPermissionRequest_Title";
        public static readonly string NotificationPermissionRequestMsg = "NotificationPermissionRequest_Msg";
        public static readonly string Settings = "Settings";
        /// <summary>
        /// This value ends in lower-case _title, as does BluetoothSwitchedOffTitle below. Most
        /// title keys here use _Title, so copy the literal exactly when adding matching entries.
        /// </summary>
        public static readonly string BluetoothNotEnabledTitle = "BluetoothAdapter_Bluetooth_Not_Enabled_title";
        public static readonly string BluetoothSwitchedOffTitle = "BluetoothAdapter_Bluetooth_Switched_Off_title";
        public static readonly string BluetoothSwitchedOff = "BluetoothAdapter_Bluetooth_Switched_Off";
        /// <summary>
        /// The Path1 and Path2 keys come in pairs, one pair per heading and message number. A
        /// further Settings pair sits in the BLE pairing region below.
        /// </summary>
        public static readonly string BluetoothInstructionsIosHeading2Msg3Path1 = "Bluetooth_Instructions_iOS_Heading2_Msg3_Path1";
        public static readonly string BluetoothInstructionsIosHeading2Msg3Path2 = "Bluetooth_Instructions_iOS_Heading2_Msg3_Path2";
        public static readonly string BluetoothInstructionsIosHeading3Msg2Path1 = "Bluetooth_Instructions_iOS_Heading3_Msg2_Path1";
        public static readonly string BluetoothInstructionsIosHeading3Msg2Path2 = "Bluetooth_Instructions_iOS_Heading3_Msg2_Path2";
        public static readonly string MotionSensorDisclaimer = "Motion_Sensor_Disclaimer";
        public static readonly string Interval = "Interval";
        /// <summary>
        /// This value uses upper-case POD, matching the PodInterval keys in the pod interval
        /// region.
        /// </summary>
        public static readonly string PodIntervalHint = "POD_Interval_Hint";
        public static readonly string MotionSensorText = "Motion_Sensor_Text";
        /// <summary>
        /// LowBatteryInterval's literal equals its member name, without the underscores its
        /// neighbours use.
        /// </summary>
        public static readonly string LowBatteryInterval = "LowBatteryInterval";
        public static readonly string HearingAidSettingsBluetoothMode = "HearingAidSettings_BluetoothMode";
        public static readonly string PowerOnDelaySubtitle = "PowerOnDelay_Subtitle";
        public static readonly string MotionDetectionPermissionRequestMsg = "MotionDetectionPermissionRequest_Msg";
        public static readonly string MotionDetectionPermissionRequestTitle = "MotionDetectionPermissionRequest_Title";
        #endregion
        #region IOS BLE PAIRING PAGE
        /// <summary>
        /// This literal equals the member name and has no underscore separators, unlike the two
        /// instruction path keys after it.
        /// </summary>
        public static readonly string DiscoveredDevicesLoadingText = "DiscoveredDevicesLoadingText";
        public static readonly string BluetoothInstructionsIosSettingsPath1 = "Bluetooth_Instructions_iOS_Settings_Path1";
        public static readonly string BluetoothInstructionsIosSettingsPath2 = "Bluetooth_Instructions_iOS_Settings_Path2";
        #endregion
        #region Battery 

        public static readonly string StatusWindowLeftBatteryTitle = "StatusWindow_LeftBatteryTitle";
        public static readonly string StatusWindowRightBatteryTitle = "StatusWindow_RightBatteryTitle";
        public static readonly string StatusWindowBatteryTitle = "StatusWindow_BatteryTitle";
        public static readonly string StatusWindowBatteryLevelDescription = "StatusWindow_BatteryLevel_Description";
        /// <summary>
        /// The beep-count keys and the level keys are declared in alternating order: 1beep with
        /// Low, 2beeps with Medium, 3beeps with High. The values use a lower-case b, as in 1beep,
        /// while the member names capitalise Beep.
        /// </summary>
        public static readonly string StatusWindowBatteryLevel1Beep = "StatusWindow_BatteryLevel_1beep";
        public static readonly string StatusWindowBatteryLevelLow = "StatusWindow_BatteryLevel_Low";
        public static readonly string StatusWindowBatteryLevel2Beeps = "StatusWindow_BatteryLevel_2beeps";
        public static readonly string StatusWindowBatteryLevelMedium = "StatusWindow_BatteryLevel_Medium";
        public static readonly string StatusWindowBatteryLevel3Beeps = "StatusWindow_BatteryLevel_3beeps";
        public static readonly string StatusWindowBatteryLevelHigh = "StatusWindow_BatteryLevel_High";
        public static readonly string StatusWindowBatteryLevelTitle = "StatusWindow_BatteryLevel_Title";
        /// <summary>
        /// The member name says NoInfo, but the value, Battery_Unknown_Status_Text, carries a
        /// different prefix and wording. Search by the literal.
        /// </summary>
        public static readonly string StatusWindowBatteryLevelNoInfo = "Battery_Unknown_Status_Text";
        /// <summary>
        /// The literal equals the member name exactly, with BT left as written.
        /// </summary>
        public static readonly string StatusWindowBatteryCheckViaBTMessage = "StatusWindowBatteryCheckViaBTMessage";
        #endregion
        #region Telecare Serial Number Setup 
        /// <summary>
        /// These four members match the SetupSelectionTc members in the about page region literal
        /// for literal, differing only in the casing of TC in the member names. If the two sets
        /// must stay in step, a change has to be made to both.
        /// </summary>
        public static readonly string SetupSelectionTCAlertMessage = "SetupSelection_TCAlert_Message";
        public static readonly string SetupSelectionTCAlertTitle = "SetupSelection_TCAlert_Title";
        public static readonly string SetupSelectionTCAlertOptionStayConnected = "SetupSelection_TCAlert_Option_StayConnected";
        public static readonly string SetupSelectionTCAlertOptionEnterNewCode = "SetupSelection_TCAlert_Option_EnterNewCode";

        #endregion
        #region Telecare code setup
        /// <summary>
        /// This camera message key keeps the SetupSelection prefix, even though it is grouped with
        /// the telecare code setup keys.
        /// </summary>
        public static readonly string SetupSelectionCameraMessage = "SetupSelection_Camera_Message";
        public static readonly string TelecareCodeSetupHearingAidsNotSupportedTitle = "TelecareCodeSetup_HearingAidsNotSupported_Title";
        public static readonly string TelecareCodeSetupHearingAidsNotSupportedMessage = "TelecareCodeSetup_HearingAidsNotSupported_Message";
        public static readonly string TelecareCodeSetupAuthTokeAlertText = "TelecareCodeSetup_AuthTokeAlertText";
        public static readonly string TelecareCodeSetupCustomAlertTitle = "TelecareCodeSetup_CustomAlertTitle";
        public static readonly string TelecareCodeSetupCustomBackend = "TelecareCodeSetup_CustomBackend";
        public static readonly string TelecareCodeSetupBackendType = "TelecareCodeSetup_BackendType";
        public static readonly string TelecareCodeSetupTitleText = "TelecareCodeSetup_TitleText";
        /// <summary>
        /// Done is another generic key read by name, like Ok, Cancel, Yes and No.
        /// </summary>
        public static readonly string Done = "Done";
        /// <summary>
        /// The member name drops the SetupSelection prefix that its value carries.
        /// </summary>
        public static readonly string GooglePlayServicesErrorMessage = "SetupSelection_GooglePlayServicesError_Message";
        #endregion
        #region Push Notification 
        public static readonly string PushNotificationTitle = "PushNotification_Title";
        #endregion
        #region Direct remote fitting 
        /// <summary>
        /// These two values use dotted lower-case segments instead of the underscore style used
        /// everywhere else. The ios segment appears only in the body key; the title key has none.
        /// </summary>
        public static readonly string DirectRemoteFittingPushNotificationTitle = "notification.remotefitting.alert.title";
        public static readonly string DirectRemoteFittingPushNotificationBody = "notification.remotefitting.ios.alert.body";
        /// <summary>
        /// The Handle members map to DirectRemoteFitting_PushNotification_Title and _Body, not to
        /// the dotted keys above. The two pairs are distinct keys.
        /// </summary>
        public static readonly string DirectRemoteFittingHandleTitle = "DirectRemoteFitting_PushNotification_Title";
        public static readonly string DirectRemoteFittingHandleText = "DirectRemoteFitting_PushNotification_Body";
        public static readonly string DirectRemoteFittingLoadingText = "DirectRemoteFitting_LoadingText";
        #endregion
        /// <summary>
        /// These two keys sit between regions rather than inside one. Their values use the short
        /// Arf prefix, while the members spell out AsyncRemoteFitting.
        /// </summary>
        public static readonly string AsyncRemoteFittingPushNotificationTitle = "Arf_PushNotification_Title";
        public static readonly string AsyncRemoteFittingPushNotificationBody = "Arf_PushNotification_Body";
        #region Push Video 
        /// <summary>
        /// The push video keys and the Accept and Decline titles all use literals equal to their
        /// member names.
        /// </summary>
        public static readonly string PushVideoTitle = "PushVideoTitle";
        public static readonly string PushVideoText = "PushVideoText";
        public static readonly string TitleAccept = "TitleAccept";
        public static readonly string TitleDecline = "TitleDecline";
        #endregion 
        #region Status Window 
        /// <summary>
        /// Under the Status Window label, these keys describe Bluetooth and location permission and
        /// service states. Each message key has a matching title key whose value ends in lower-case
        /// _title.
        /// </summary>
        public static readonly string LocationPermissionNotGranted = "BluetoothDiscovery_Location_Permission_Not_Granted";
        /// <summary>
        /// This value uses a BluetoothConnect prefix, while the location keys use
        /// BluetoothDiscovery. The member names carry neither prefix.
        /// </summary>
        public static readonly string BluetoothPermissionNotGranted = "BluetoothConnect_Permission_Not_Granted";
        public static readonly string LocationPermissionNotGrantedTitle = "BluetoothDiscovery_Location_Permission_Not_Granted_title";
        public static readonly string BluetoothPermissionNotGrantedTitle = "BluetoothConnect_Permission_Not_Granted_title";
        public static readonly string LocationPermissionDoNotAskAgain = "BluetoothDiscovery_Location_Permission_Do_Not_Ask_Again";
        public static readonly string LocationPermissionDoNotAskAgainTitle = "BluetoothDiscovery_Location_Permission_Do_Not_Ask_Again_title";
        public static readonly string EnableLocation = "BluetoothDiscovery_Enable_Location";
        public static readonly string EnableLocationTitle = "BluetoothDiscovery_Enable_Location_title";
        public static readonly string LocationServicesNotEnabled = "BluetoothDiscovery_Location_Services_Not_Enabled";
        public static readonly string LocationServicesNotEnabledTitle = "BluetoothDiscovery_Location_Services_Not_Enabled_title";
        #endregion
        #region Bluetooth Page
        public static readonly string AndroidBluetoothPageRebootHi = "AndroidBluetoothPage_RebootHi";
        #endregion 
        #region Permission manager Page
        /// <summary>
        /// Every value in this region starts with PermissionPage_, a prefix the member names drop.
        /// Each key is named after the feature that asks for the permission.
        /// </summary>
        public static readonly string DataMigrationStoragePermissionText = "PermissionPage_DataMigration_Storage_Permission_Text";
        public static readonly string QrCodeCameraPermissionText = "PermissionPage_QrCode_Camera_Permission_Text";
        public static readonly string ContactsPermissionText = "PermissionPage_ContactUs_Contact_Permission_Text";
        public static readonly string BlePairingLocationPermissionText = "PermissionPage_BlePairing_Location_Permission_Text";
        public static readonly string TelecareConnectionCameraMicrophonePermissionText = "PermissionPage_TelecareConnection_Camera_Microphone_Permission_Text";
        #endregion
        #region Pod interval change 
        public static readonly string NotConnectedTitle = "Not_Connected_Title";
        public static readonly string PhoneClipTitle = "PhoneClip_Title";
        public static readonly string TvBoxTitle = "TV_Box_Title";
        public static readonly string NoConnectionActive = "No_Connection_Active";
        public static readonly string NoConnectionActiveMessage = "No_Connection_Active_Message";
        /// <summary>
        /// The numeric suffixes 0, 6, 12 and 18 are part of each literal. PodIntervalInfo is
        /// declared between 0 and 6, and declaration order has no effect on the values.
        /// </summary>
        public static readonly string PodInterval0 = "POD_Interval_0";
        public static readonly string PodIntervalInfo = "POD_Interval_Info";
        public static readonly string PodInterval6 = "POD_Interval_6";
        public static readonly string PodInterval12 = "POD_Interval_12";
        public static readonly string PodInterval18 = "POD_Interval_18";
        #endregion
        #region directional program 
        /// <summary>
        /// Despite its label, this region runs down to the end of the class's main block. It holds
        /// pairing, Bluetooth page, access code, system volume, telecare consent, headset, call
        /// control, TV sound, streaming and accessibility keys.
        /// </summary>
        public static readonly string DirectionalHearingConfigurationHeader = "DirectionalHearingConfiguration_Header";
        public static readonly string ProgramConfigurationHeader = "ProgramConfiguration_Header";
        public static readonly string ProgramSelectorHeaderText = "ProgramSelector_HeaderText";
        public static readonly string TinnitusConfigurationPageHeader = "TinnitusConfigurationPage_Header";
        public static readonly string TinnitusProgramSelectionTitle = "TinnitusProgramSelection_Title";
        public static readonly string ProgramConfigurationMultipleChoicePossible = "ProgramConfiguration_MultipleChoicePossible";
        public static readonly string HearingLessonsSoundIssue = "HearingLessons_Sound_Issue";
        public static readonly string BlePairingWizardNewBatteries = "BLEPairingWizard_NewBatteries";
        public static readonly string BlePairingWizardHiOn = "BLEPairingWizard_HiOn";
        public static readonly string BlePairingWizardHiNearby = "BLEPairingWizard_HiNearby";
        public static readonly string BlePairingWizardConnectingWith = "BLEPairingWizard_ConnectingWith";
        public static readonly string AndroidBlePairingUnpairOtherDevices = "AndroidBLEPairing_UnpairOtherDevices";
        public static readonly string AndroidBluetoothPageLeftHiMissingAlertMessage = "AndroidBluetoothPage_LeftHiMissing_AlertMessage"; //left hi 
        public static readonly string AndroidBluetoothPageRightHiMissingAlertMessage = "AndroidBluetoothPage_RightHiMissing_AlertMessage"; //right hi 
        public static readonly string AndroidBluetoothPageNewBatteries = "AndroidBluetoothPage_NewBatteries";
        public static readonly string AndroidBluetoothPageSearching = "AndroidBluetoothPage_Searching";
        public static readonly string AndroidBluetoothPagePleaseWait = "AndroidBluetoothPage_PleaseWait";
        public static readonly string AndroidBluetoothPageConnectingWith = "AndroidBluetoothPage_ConnectingWith";
        /// <summary>
        /// This member keeps upper-case BLE, while the earlier BlePairingWizard members use Ble.
        /// All of their literals spell BLEPairingWizard.
        /// </summary>
        public static readonly string BLEPairingWizardConnectionRetry = "BLEPairingWizard_ConnectionRetry";
        public static readonly string PairingStateStepNumber = "PairingStateStepNumber";
        public static readonly string AndroidBluetoothPageHiNearby = "AndroidBluetoothPage_HiNearby";
        public static readonly string ConnectingStatusPageSubtitle1 = "ConnectingStatusPage_Subtitle1";
        public static readonly string ConnectingStatusPageRetry = "ConnectingStatusPage_Retry";
        public static readonly string AcousticConnectionInstructionHeader = "AcousticConnectionInstruction_Header";
        public static readonly string AndroidBluetoothPageSelectHi = "AndroidBluetoothPage_SelectHi";
        public static readonly string AccessCodePageTitleText = "AccessCodePage_TitleText";
        public static readonly string AccessCodePageInvalidCodeErrorMessage = "AccessCodePage_InvalidCodeErrorMessage";
        /// <summary>
        /// The member and the literal both keep the spelling Firware. Changing one has no effect on
        /// the other.
        /// </summary>
        public static readonly string ConnectionSuccessFirwareValidationFailedMessage = "ConnectionSuccess_Firware_Validation_Failed_Message";
        public static readonly string SystemVolumeNotificationSystemVolumeTitle = "SystemVolumeNotification_SystemVolumeTitle";
        public static readonly string SystemVolumeNotificationSystemVolumeSubHeader = "SystemVolumeNotification_SystemVolumeSubHeader";
        public static readonly string SystemVolumeNotificationSystemVolumeHighMessage = "SystemVolumeNotification_SystemVolumeHighMessage";
        /// <summary>
        /// This key uses an AcousticVolumeAlert prefix, while the surrounding volume keys use
        /// SystemVolumeNotification.
        /// </summary>
        public static readonly string AcousticVolumeAlertLowVolumeTitle = "AcousticVolumeAlert_LowVolume_Title";
        public static readonly string SystemVolumeNotificationSystemVolumeLowMessage = "SystemVolumeNotification_SystemVolumeLowMessage";
        public static readonly string SystemVolumeNotificationMinimumVolumeInstruction = "SystemVolumeNotification_Minimum_Volume_Instruction";
        
        /// <summary>
        /// These three literals equal their member names, with no prefix or separators.
        /// </summary>
        public static readonly string BondingToHearingAid = "BondingToHearingAid";
        public static readonly string ValidatingHearingAid = "ValidatingHearingAid";
        public static readonly string ReadingHearingAidInformation = "ReadingHearingAidInformation";
        public static readonly string Of = "Of";
        
        public static readonly string IsieNotificationMessage = "Isie_Notification_Message";
        public static readonly string Continue = "Continue";
        /// <summary>
        /// The member uses TeleCare, while its value spells TelecareConsentPage. The consent keys
        /// further down use TeleCare_Consent_Page, so both spellings exist as separate families of
        /// keys.
        /// </summary>
        public static readonly string TeleCareConsentPageAgreeProcesses = "TelecareConsentPage_AgreeProcesses";
        public static readonly string AppVersionInfoButtonText = "AppVersionInfoButton_Text";
        public static readonly string HiVersionInfoButtonText = "HIVersionInfoButton_Text";
        public static readonly string HelpButtonText = "HelpButtonText";
        public static readonly string HearingAidSettingsButtonText = "HearingAidSettingsButton_Text";
        public static readonly string AppSettingsButtonText = "AppSettingsButton_Text";
        public static readonly string VersionButtonText = "VersionButton_Text";
        public static readonly string ImprintButtonText = "ImprintButton_Text";

        public static readonly string WelcomeIAcceptTermsConditions = "Welcome_IAccept_TermsConditions";
        public static readonly string SystemVolumeSufficient = "SystemVolume_Sufficient";
        public static readonly string SystemVolumeNotSufficient = "SystemVolume_NotSufficient";
        /// <summary>
        /// SystemVolumeUnKnown has no separator, unlike SystemVolume_Sufficient and
        /// SystemVolume_NotSufficient above it. The three values therefore share no common prefix
        /// string.
        /// </summary>
        public static readonly string SystemVolumeUnKnown = "SystemVolumeUnKnown";
        public static readonly string ManualBrandSelectionDescriptionMessage = "ManualBrandSelection_DescriptionMessage";
        public static readonly string ManualBrandSelectionBrandNotFoundMessage = "ManualBrandSelection_BrandNotFoundMessage";
        public static readonly string ManualBrandSelectionPlaceHolder = "ManualBrandSelection_PlaceHolder";
        public static readonly string ManualBrandSelectionBrandFoundMessage = "ManualBrandSelection_BrandFoundMessage";
        public static readonly string ThLogoutPageSuccessful = "THLogoutPage_Successful";
        public static readonly string AndroidBluetoothPageLeftHi = "AndroidBluetoothPage_LeftHi";
        public static readonly string AndroidBluetoothPageRightHi = "AndroidBluetoothPage_RightHi";
        public static readonly string RemoteFittingCompletePopupTitle = "RemoteFitting_Complete_Popup_Title";
        public static readonly string RemoteFittingCompletePopupMessage = "RemoteFitting_Complete_Popup_Message";
        public static readonly string BlePairingWizardPleaseWait = "BLEPairingWizard_PleaseWait";
        public static readonly string RemoteFittingUpdateMessage = "RemoteFitting_UpdateMessage";
        public static readonly string NavigationBackTitle = "Navigation_Back_Title";
        public static readonly string UserNameHearingAids = "UserNameHearingAids";
        /// <summary>
        /// Left and Right are bare, generic keys. They are distinct from the AndroidBluetoothPage
        /// LeftHi and RightHi keys just above.
        /// </summary>
        public static readonly string Left = "Left";
        public static readonly string Right = "Right";
        public static readonly string HiSerialNumberTitle = "HiSerialNumberTitle";
        public static readonly string DeleteAccountTitle = "Delete_Account_Title";
        /// <summary>
        /// This value drops the Account segment that the member name carries.
        /// </summary>
        public static readonly string DeleteAccountSuccessToastMessage = "Delete_Success_Toast_Message";
        /// <summary>
        /// The HandsFree members map to Headset keys. Active maps to HearSpeak, SpeakerOnly to
        /// HearOnly and Inactive to HeadsetOff, and each has its own Title and Info key.
        /// </summary>
        public static readonly string HandsFreeTitle = "Headset_Title";
        public static readonly string HandsFreeSpeakerOnlyTitle = "Headset_HearOnly_Title";
        public static readonly string HandsFreeActiveTitle = "Headset_HearSpeak_Title";
        public static readonly string HandsFreeInactiveTitle = "Headset_HeadsetOff_Title";
        public static readonly string HandsFreeActiveInfo = "Headset_HearSpeak_Info";
        public static readonly string HandsFreeSpeakerOnlyInfo = "Headset_HearOnly_Info";
        public static readonly string HandsFreeInactiveInfo = "Headset_HeadsetOff_Info";
        public static readonly string HandsFreeDuringCallErrorTitle = "Headset_DuringCall_Error_Title";
        /// <summary>
        /// This error message member maps to a value ending in _Info, not _Message.
        /// </summary>
        public static readonly string HandsFreeDuringCallErrorMessage = "Headset_DuringCall_Error_Info";
        public static readonly string PracticeInfoPageHeader = "Practice_Info_PageHeader";
        public static readonly string TeleCareCodeConnectBtn = "TeleCare_Code_Connect_Btn";
        public static readonly string SerialNumberConnectBtn = "Serial_Number_Connect_Btn";
        public static readonly string SkipTeleCareBtn = "Skip_TeleCare_Btn";
        public static readonly string TeleCareConsentPageHeader = "TeleCare_Consent_Page_Header";
        public static readonly string CancelTeleCareBtn = "Cancel_TeleCare_Btn";
        public static readonly string TeleCareConsentPageFeatureDescription = "TeleCare_Consent_Page_Feature_Description";
        public static readonly string TeleCareConsentPageBluetoothOnlyDisclaimer = "TeleCare_Consent_Page_Bluetooth_Only_Disclaimer";
        public static readonly string TeleCareConsentPageConsent = "TeleCare_Consent_Page_Consent_Text";
        public static readonly string TeleCareTermsAndConditions = "TeleCare_Terms_And_Conditions_Text";
        /// <summary>
        /// The member name ends in ConnectingText, while the value ends in _Connecting and uses the
        /// TeleCareSerialNumberSetup prefix.
        /// </summary>
        public static readonly string TeleCareSerialNumberSetupConnectingText = "TeleCareSerialNumberSetup_Connecting";
        public static readonly string TeleCareConsentPageChatText = "TeleCare_Consent_Page_ChatText";
        public static readonly string TeleCareConsentPageAudioVideoText = "TeleCare_Consent_Page_AudioVideoText";
        public static readonly string TeleCareConsentPageRemoteFittingText = "TeleCare_Consent_Page_RemoteFittingText";
        public static readonly string TeleCareConsentPageHearingLessonsText = "TeleCare_Consent_Page_HearingLessonsText";
        public static readonly string AccountManagementTitle = "Account_Management_Title";
        public static readonly string FineTuningTitle = "Fine_Tuning_Title";
        /// <summary>
        /// This member keeps an underscore in its name and matches its value exactly.
        /// </summary>
        public static readonly string THIntroductionPage_SignUp = "THIntroductionPage_SignUp";
        public static readonly string AccountManagementDeleteSuccessMessage = "Account_Management_Delete_Success_Message";
        public static readonly string AccountManagementIntroMessage = "Account_Management_Intro_Message";
        public static readonly string AccountManagementDescriptionMessage = "Account_Management_Description_Message";
        /// <summary>
        /// The member name drops the Ha_Data_Provider prefix that its value carries.
        /// </summary>
        public static readonly string ShareWearingTimeTitle = "Ha_Data_Provider_Share_Wearing_Time_Title";
        public static readonly string CallControlTitle = "Call_Control_Title";
        public static readonly string CallControlTappingTitle = "Call_Control_Tapping_Title";
        public static readonly string CallControlTappingDescription = "Call_Control_Tapping_Description";
        public static readonly string CallControlMechanicalDescription = "Call_Control_Mechanical_Description";
        /// <summary>
        /// Disabled is a separate key from the plain mechanical description. Which of the two
        /// applies is not decided in this class.
        /// </summary>
        public static readonly string CallControlMechanicalDescriptionDisabled = "Call_Control_Mechanical_Description_Disabled";
        public static readonly string CallControlSoundFeedbackDescription = "Call_Control_SoundFeedback_Description";
        public static readonly string CallControlMechanicalTitle = "Call_Control_Mechanical_Title";
        public static readonly string CallControlConnectionError = "Call_Control_Connection_Error";
        public static readonly string CallControlSoundFeedbackTappingDescription = "Call_Control_SoundFeedback_Tapping_Description";
        /// <summary>
        /// The TvSound members mix three prefix forms in their values: Unpair_TvSound, TvSound and
        /// Tv_Sound. A text search on one form finds only part of the group.
        /// </summary>
        public static readonly string TvSoundUnpairTitle = "Unpair_TvSound_Title";
        public static readonly string TvSoundUnpairText = "Unpair_TvSound_Text";
        public static readonly string TvSoundUnpairButtonText = "Unpair_TvSound_Button_Text";
        public static readonly string TvSoundUnpairFailedTitle = "Unpair_TvSound_Failed_Title";
        public static readonly string TvSoundListFailureDesc = "TvSound_List_Failure_Desc";
        public static readonly string TvSoundUnpairingText = "Tv_Sound_Unpairing_Text";
        public static readonly string TvSoundLoadingText = "TvSound_Loading_Text";
        public static readonly string TvSoundListFailureTitle = "TvSound_List_Failure_Title";
        public static readonly string DeviceSelectionTitle = "Device_Selection_Title_Text";
        /// <summary>
        /// These four values end in lower-case _text instead of the _Text suffix used elsewhere.
        /// </summary>
        public static readonly string WebSupport = "WebSupport_text";
        public static readonly string Faq = "FAQ_text";
        public static readonly string HowToVideos = "HowToVideos_text";
        public static readonly string UserGuide = "UserGuide_text";
        /// <summary>
        /// The ControlCenter members map to StatusWindow keys, except ControlCenterConnected, whose
        /// value is Bluetooth_Connected. The prefixes of member and value differ throughout.
        /// </summary>
        public static readonly string ControlCenterDisconnected = "StatusWindow_BluetoothDisconnected";
        public static readonly string ControlCenterConnected = "Bluetooth_Connected";
        public static readonly string ControlCenterReconnecting = "StatusWindow_BluetoothReconnecting";
        public static readonly string ControlCenterReconnectingAttemptExceeded = "StatusWindow_BluetoothReconnectingAttemptExceeded";
        /// <summary>
        /// The value, Privacy_management, is much shorter than the member name and has a lower-case
        /// m.
        /// </summary>
        public static readonly string PrivacyManagementSettingItemText = "Privacy_management";
        public static readonly string ContactUsConsentPopupDescriptionText = "ContactUs_Consent_Popup_DescriptionText";
        public static readonly string ContactUsConsentPopupHeaderText = "ContactUs_Consent_Popup_HeaderText";
        public static readonly string ContactUsEmailConsentMessageText = "ContactUs_Email_Consent_Message_Text"; 
        /// <summary>
        /// Both the member and the value keep the Aceessibility spelling, unlike the Accessibility
        /// keys beside it. A search for Accessibility_ will not find this key.
        /// </summary>
        public static readonly string AceessibilityDoubleTapActivate = "Aceessibility_Double_Tap_Activate"; 
        public static readonly string AccessibilityEditRetry = "Accessibility_Edit_Retry"; 
        public static readonly string AccessibilityHeading = "Accessibility_Heading"; 
        /// <summary>
        /// The value carries the THIntroductionPage prefix that the shorter member name omits.
        /// </summary>
        public static readonly string NoInternetTitle = "THIntroductionPage_NoInternetTitle"; 
        public static readonly string ContactUsConsentNavigateToEmailAppText = "ContactUs_Consent_Popup_NavigateToEmailApp"; 
        /// <summary>
        /// The DA members map to Welcome and WelcomeBack keys with no DigitalAssistant prefix. The
        /// literal keeps SetUP with an upper-case P.
        /// </summary>
        public static readonly string DAWelcomeSetUpIntroText = "Welcome_SetUP_IntroText2";
        public static readonly string DAWelcomeBackIntroText = "WelcomeBack_IntroText2";
        public static readonly string InfoMessageGeneral = "Info_Message_General";
        public static readonly string InfoMessageD13 = "Info_Message_D13";
        /// <summary>
        /// The member has a lower-case l in lowBattery, while the value spells LowBattery.
        /// </summary>
        public static readonly string InfoMessagelowBattery = "Info_Message_LowBattery";
        public static readonly string InfoMessageConnecting = "Info_Message_Connecting";
        public static readonly string InfoMessageManualFlowHeader = "Info_Message_ManualFlow_Header";
        /// <summary>
        /// The Info_Message keys above use underscores, but these Disconnected keys use none. The
        /// two sets share no common literal prefix.
        /// </summary>
        public static readonly string InfoMessageDisconnectedHeader = "InfoMessageDisconnectedHeader";
        public static readonly string InfoMessageDisconnectedMessage = "InfoMessageDisconnectedMessage";
        public static readonly string InfoMessageDisconnectedBullet1 = "InfoMessageDisconnectedBullet1";
        public static readonly string InfoMessageDisconnectedBullet2 = "InfoMessageDisconnectedBullet2";
        public static readonly string InfoMessageDisconnectedBullet3 = "InfoMessageDisconnectedBullet3";
        public static readonly string StreamingActivationInstructionPageTitle = "StreamingActivation_Instruction_PageTitle";
        public static readonly string StreamingActivationInstructionHeader = "StreamingActivation_Instruction_Header";
        public static readonly string StreamingActivationInstructionText = "StreamingActivation_Instruction_Text";
        public static readonly string StreamingActivationBulletPoint1 = "StreamingActivation_BulletPoint1";
        public static readonly string StreamingActivationBulletPoint2 = "StreamingActivation_BulletPoint2";
        public static readonly string StreamingActivationBulletPoint3 = "StreamingActivation_BulletPoint3";
        public static readonly string StreamingActivationBulletPoint4 = "StreamingActivation_BulletPoint4";
        /// <summary>
        /// BulletPoint3 has Monaural and Binaural variants beside the plain key, while the bottom
        /// text has only the two variants. Picking between them happens outside this class.
        /// </summary>
        public static readonly string StreamingActivationBulletPoint3Monaural = "StreamingActivation_BulletPoint3_Monaural";
        public static readonly string StreamingActivationBulletPoint3Binaural = "StreamingActivation_BulletPoint3_Binaural";
        public static readonly string StreamingActivationBottomTextBinaural = "StreamingActivation_Instruction_BottomText_Binaural";
        public static readonly string StreamingActivationBottomTextMonaural = "StreamingActivation_Instruction_BottomText_Monaural";
        public static readonly string StreamingActivationActivateLaterInstruction = "StreamingActivation_ActivateLaterInstruction";
        public static readonly string StreamingActivationOpenSmartphoneSettings = "StreamingActivation_OpenSmartphoneSettings";
        public static readonly string StreamingActivationActivateLater = "StreamingActivation_ActivateLater";
        public static readonly string StreamingActivationAdvertisingText = "StreamingActivation_AdvertisingText";
        /// <summary>
        /// These two literals equal their member names and carry no StreamingActivation prefix.
        /// </summary>
        public static readonly string StreamingViaBluetoothTitle = "StreamingViaBluetoothTitle";
        public static readonly string StreamingViaBluetoothDescription = "StreamingViaBluetoothDescription";
        public static readonly string HiCategorySelectionPageTitle = "HICategorySelection_PageTitle";
        public static readonly string ConnectionSuccessButtonText = "ConnectionSuccess_ButtonText";
        public static readonly string RemoteNotificationTimeoutTitle = "RemoteNotificationTimeout_Title";
        public static readonly string RemoteNotificationTimeoutMessage = "RemoteNotificationTimeout_Message";

        // HA and Streaming HA
        public static readonly string AccessibilityBluetoothState = "Accessibility_BluetoothState";

        /// <summary>
        /// These accessibility keys are public static readonly fields, unlike the internal const
        /// accessibility keys at the top of the class. Other assemblies can read them, but they
        /// cannot be used as constants.
        /// </summary>
        public static readonly string AccessibilityHearingAidLeft = "Accessibility_HearingAid_Left";
        public static readonly string AccessibilityHearingAidRight = "Accessibility_HearingAid_Right";
        public static readonly string AccessibilityAcousticBatteryStatus = "Accessibility_Acoustic_BatteryStatus";
        public static readonly string FirmwareUpdateNotificationLearnHow = "FirmwareUpdateNotification_LearnHowText";
        /// <summary>
        /// This member keeps an underscore in its name. Its value ends in RemindMeLaterText rather
        /// than RemindLater.
        /// </summary>
        public static readonly string FirmwareUpdateNotification_RemindLater = "FirmwareUpdateNotification_RemindMeLaterText";
        public static readonly string FirmwareUpdateNotificationMessage = "FirmwareUpdateNotification_HA_Message";
        public static readonly string AccessibilityBluetoothDisconnectedState = "Accessibility_Bluetooth_Disconnected_State";
        public static readonly string BLEPairingWizardConnecting = "BLEPairingWizard_Connecting";
        public static readonly string AccessibilityButton = "Accessibility_Button";
        public static readonly string AccessibilityInformation = "Accessibility_Information";
        public static readonly string AccessibilityEnterBrandName = "Accessibility_EnterBrandName";
        /// <summary>
        /// Although these two are named as accessibility keys, their values use the
        /// SystemVolumeNotification prefix.
        /// </summary>
        public static readonly string AccessibilitySystemVolumeTooLow = "SystemVolumeNotification_Volume_Too_Low";
        public static readonly string AccessibilitySystemVolumeSufficient = "SystemVolumeNotification_Volume_Sufficient";
        
        public static readonly string AccessibilityOn = "Accessibility_On";
        /// <summary>
        /// CloseApp is declared between AccessibilityOn and AccessibilityOff. Declaration order
        /// does not affect any value.
        /// </summary>
        public static readonly string CloseApp = "Close_App";
        public static readonly string AccessibilityOff = "Accessibility_Off";
        public static readonly string AccessibilityPowerOnDelayChanged = "Accessibility_PowerOnDelay_Changed";
        #endregion

        #region Survey
        /// <summary>
        /// The survey keys use literals equal to their member names, with no separators.
        /// </summary>
        public static readonly string GeneralSurveyPopupTitle = "GeneralSurveyPopupTitle";
        public static readonly string GeneralSurveyPopupMessage = "GeneralSurveyPopupMessage";
        public static readonly string GeneralSurveyPopupGoToSurveyBtn = "GeneralSurveyPopupGoToSurveyBtn";
        public static readonly string GeneralSurveyPopupMaybeLaterBtn = "GeneralSurveyPopupMaybeLaterBtn";
        public static readonly string SetUpProcessMessage = "SetUpProcessMessage";
        public static readonly string HelpImprove = "HelpImprove";
        public static readonly string GiveFeedback = "GiveFeedback";
        #endregion

        #region HelpAndFeedback and telecare consent
        /// <summary>
        /// HFGiveFeedback and GiveFeedback in the survey region are distinct keys with different
        /// literals.
        /// </summary>
        public static readonly string HFGiveFeedback = "HFGiveFeedback";
        public static readonly string ContactCustomerService = "ContactCustomerService";
        public static readonly string FaqHelpGuide = "FaqHelpGuide";
        public static readonly string OpenSonyCommunity = "OpenSonyCommunity";
        /// <summary>
        /// These two keys are distinct from SkipTeleCareBtn and CancelTeleCareBtn further up, whose
        /// values use TeleCare and underscores.
        /// </summary>
        public static readonly string SetUpTelecareButtonText = "SetUpTelecareButtonText";
        public static readonly string CancelTelecareButtonText = "CancelTelecareButtonText";
        #endregion
    }
}
