namespace DRALADEX.Core.Resources {
    using System;
    using System.Reflection;
    
    
    /// <summary>
    /// The neutral resources of the app; its values are in AppResources.resx beside it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class AppResources {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal AppResources() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("DRALADEX.Core.Resources.AppResources", typeof(AppResources).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AcousticConnectionInstruction_Header {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Header", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Help_Text1 {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Help_Text1", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Help_Text2 {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Help_Text2", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Help_Text3 {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Help_Text3", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Help_Title {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Help_Title", resourceCulture);
            }
        }
        
        public static string Alert {
            get {
                return ResourceManager.GetString("Alert", resourceCulture);
            }
        }
        
        public static string AppInfo_Battery_Status_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Battery_Status_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Bluetooth_Heading {
            get {
                return ResourceManager.GetString("AppInfo_Bluetooth_Heading", resourceCulture);
            }
        }
        
        public static string AppInfo_Bluetooth_text1 {
            get {
                return ResourceManager.GetString("AppInfo_Bluetooth_text1", resourceCulture);
            }
        }
        
        public static string AppInfo_Connection_Status_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Connection_Status_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Control_Signals_Heading {
            get {
                return ResourceManager.GetString("AppInfo_Control_Signals_Heading", resourceCulture);
            }
        }
        
        public static string AppInfo_Control_Signals_text1 {
            get {
                return ResourceManager.GetString("AppInfo_Control_Signals_text1", resourceCulture);
            }
        }
        
        public static string AppInfo_Device_Compatibility_Heading {
            get {
                return ResourceManager.GetString("AppInfo_Device_Compatibility_Heading", resourceCulture);
            }
        }
        
        public static string AppInfo_Device_Compatibility_Text1 {
            get {
                return ResourceManager.GetString("AppInfo_Device_Compatibility_Text1", resourceCulture);
            }
        }
        
        public static string AppInfo_Device_Compatibility_Text1_AndroidOnly {
            get {
                return ResourceManager.GetString("AppInfo_Device_Compatibility_Text1_AndroidOnly", resourceCulture);
            }
        }
        
        public static string AppInfo_Device_Compatibility_Text1_ios_only {
            get {
                return ResourceManager.GetString("AppInfo_Device_Compatibility_Text1_ios_only", resourceCulture);
            }
        }
        
        public static string AppInfo_External_audio_sources_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_External_audio_sources_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Intended_Use_Heading {
            get {
                return ResourceManager.GetString("AppInfo_Intended_Use_Heading", resourceCulture);
            }
        }
        
        public static string AppInfo_Intended_Use_text1 {
            get {
                return ResourceManager.GetString("AppInfo_Intended_Use_text1", resourceCulture);
            }
        }
        
        public static string AppInfo_Intended_Use_text2 {
            get {
                return ResourceManager.GetString("AppInfo_Intended_Use_text2", resourceCulture);
            }
        }
        
        public static string AppInfo_Intended_Use_text3 {
            get {
                return ResourceManager.GetString("AppInfo_Intended_Use_text3", resourceCulture);
            }
        }
        
        public static string AppInfo_Intended_Use_text4 {
            get {
                return ResourceManager.GetString("AppInfo_Intended_Use_text4", resourceCulture);
            }
        }
        
        public static string AppInfo_Intended_Use_text5 {
            get {
                return ResourceManager.GetString("AppInfo_Intended_Use_text5", resourceCulture);
            }
        }
        
        public static string AppInfo_Listening_Efforts_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Listening_Efforts_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Listening_Situation_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Listening_Situation_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Motion_Sensor_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Motion_Sensor_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_SoundBalance_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_SoundBalance_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Sound_Exposure_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Sound_Exposure_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_SpatialConfigurator_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_SpatialConfigurator_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Title {
            get {
                return ResourceManager.GetString("AppInfo_Title", resourceCulture);
            }
        }
        
        public static string AppInfo_Volume_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Volume_ListItem", resourceCulture);
            }
        }
        
        public static string AppSelectionPage_AppNotFoundMessage {
            get {
                return ResourceManager.GetString("AppSelectionPage_AppNotFoundMessage", resourceCulture);
            }
        }
        
        public static string AppSettingsButton_Text {
            get {
                return ResourceManager.GetString("AppSettingsButton_Text", resourceCulture);
            }
        }
        
        public static string AudiologistPage_Title {
            get {
                return ResourceManager.GetString("AudiologistPage_Title", resourceCulture);
            }
        }
        
        public static string Audiologist_HearingAidDataFetchingText {
            get {
                return ResourceManager.GetString("Audiologist_HearingAidDataFetchingText", resourceCulture);
            }
        }
        
        public static string Audiologist_ZentanixDetailsAlertText {
            get {
                return ResourceManager.GetString("Audiologist_ZentanixDetailsAlertText", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_ConnectingWith {
            get {
                return ResourceManager.GetString("BLEPairingWizard_ConnectingWith", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_HiNearby {
            get {
                return ResourceManager.GetString("BLEPairingWizard_HiNearby", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_HiOn {
            get {
                return ResourceManager.GetString("BLEPairingWizard_HiOn", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_NewBatteries {
            get {
                return ResourceManager.GetString("BLEPairingWizard_NewBatteries", resourceCulture);
            }
        }
        
        public static string BLESupportedAndroidDevices_TitleText {
            get {
                return ResourceManager.GetString("BLESupportedAndroidDevices_TitleText", resourceCulture);
            }
        }
        
        public static string BluetoothAdapter_Bluetooth_Not_Enabled {
            get {
                return ResourceManager.GetString("BluetoothAdapter_Bluetooth_Not_Enabled", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Settings_Path1 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Settings_Path1", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Settings_Path2 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Settings_Path2", resourceCulture);
            }
        }
        
        public static string CallPushMessage {
            get {
                return ResourceManager.GetString("CallPushMessage", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Connected_Streaming_Title {
            get {
                return ResourceManager.GetString("Connected_Streaming_Title", resourceCulture);
            }
        }
        
        public static string Connection_Streaming_Active_PhoneClip {
            get {
                return ResourceManager.GetString("Connection_Streaming_Active_PhoneClip", resourceCulture);
            }
        }
        
        public static string Connection_Streaming_Active_PhoneClipMusic {
            get {
                return ResourceManager.GetString("Connection_Streaming_Active_PhoneClipMusic", resourceCulture);
            }
        }
        
        public static string Connection_Streaming_Active_TVBox {
            get {
                return ResourceManager.GetString("Connection_Streaming_Active_TVBox", resourceCulture);
            }
        }
        
        public static string ContactUs_AppVersion {
            get {
                return ResourceManager.GetString("ContactUs_AppVersion", resourceCulture);
            }
        }
        
        public static string ContactUs_Contacts_Message {
            get {
                return ResourceManager.GetString("ContactUs_Contacts_Message", resourceCulture);
            }
        }
        
        public static string ContactUs_Country {
            get {
                return ResourceManager.GetString("ContactUs_Country", resourceCulture);
            }
        }
        
        public static string ContactUs_DeviceType {
            get {
                return ResourceManager.GetString("ContactUs_DeviceType", resourceCulture);
            }
        }
        
        public static string ContactUs_FirmwareVersion {
            get {
                return ResourceManager.GetString("ContactUs_FirmwareVersion", resourceCulture);
            }
        }
        
        public static string ContactUs_HardwareVersion {
            get {
                return ResourceManager.GetString("ContactUs_HardwareVersion", resourceCulture);
            }
        }
        
        public static string ContactUs_HiModel {
            get {
                return ResourceManager.GetString("ContactUs_HiModel", resourceCulture);
            }
        }
        
        public static string ContactUs_Hint_TextBody {
            get {
                return ResourceManager.GetString("ContactUs_Hint_TextBody", resourceCulture);
            }
        }
        
        public static string ContactUs_OSVersion {
            get {
                return ResourceManager.GetString("ContactUs_OSVersion", resourceCulture);
            }
        }
        
        public static string ContactUs_PairingType {
            get {
                return ResourceManager.GetString("ContactUs_PairingType", resourceCulture);
            }
        }
        
        public static string ContactUs_SerialNumber {
            get {
                return ResourceManager.GetString("ContactUs_SerialNumber", resourceCulture);
            }
        }
        
        public static string ControlPage_Title {
            get {
                return ResourceManager.GetString("ControlPage_Title", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading1 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading1", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading1_Msg1 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading1_Msg1", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading1_Msg2 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading1_Msg2", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading1_Msg3 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading1_Msg3", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2_Msg1 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Msg1", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2_Msg2 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Msg2", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2_Title1 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Title1", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2_Title2 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Title2", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading3 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading3_Msg {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3_Msg", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading3_Msg2 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3_Msg2", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading3_Msg3 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3_Msg3", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading3_Msg4 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3_Msg4", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading3_UDI {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3_UDI", resourceCulture);
            }
        }
        
        public static string CrosBiCrosView_CrosTitle {
            get {
                return ResourceManager.GetString("CrosBiCrosView_CrosTitle", resourceCulture);
            }
        }
        
        public static string CrosBiCrosView_VolumeTitle {
            get {
                return ResourceManager.GetString("CrosBiCrosView_VolumeTitle", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaireFinishButton_Title {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaireFinishButton_Title", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaireNextButton_Title {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaireNextButton_Title", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaire_SubmittingRatingText {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaire_SubmittingRatingText", resourceCulture);
            }
        }
        
        public static string DailySatisfactionRating_DialogMessage {
            get {
                return ResourceManager.GetString("DailySatisfactionRating_DialogMessage", resourceCulture);
            }
        }
        
        public static string DailySatisfactionRating_DialogTitle {
            get {
                return ResourceManager.GetString("DailySatisfactionRating_DialogTitle", resourceCulture);
            }
        }
        
        public static string DailySatisfactionRating_ThankYouNote {
            get {
                return ResourceManager.GetString("DailySatisfactionRating_ThankYouNote", resourceCulture);
            }
        }
        
        public static string DataMigrationInstructionPage_InstructionText1 {
            get {
                return ResourceManager.GetString("DataMigrationInstructionPage_InstructionText1", resourceCulture);
            }
        }
        
        public static string DataMigrationInstructionPage_InstructionText2 {
            get {
                return ResourceManager.GetString("DataMigrationInstructionPage_InstructionText2", resourceCulture);
            }
        }
        
        public static string DataPrivacyProtection_heading {
            get {
                return ResourceManager.GetString("DataPrivacyProtection_heading", resourceCulture);
            }
        }
        
        public static string DataPrivacyProtection_text {
            get {
                return ResourceManager.GetString("DataPrivacyProtection_text", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_AgreeProcesses {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_AgreeProcesses", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_Cancel {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_Cancel", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_Continue {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_Continue", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Settings {
            get {
                return ResourceManager.GetString("DigitalAssistant_Settings", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Title {
            get {
                return ResourceManager.GetString("DigitalAssistant_Title", resourceCulture);
            }
        }
        
        public static string DirectionalHearingConfiguration_Header {
            get {
                return ResourceManager.GetString("DirectionalHearingConfiguration_Header", resourceCulture);
            }
        }
        
        public static string DiscoveredDevicesLoadingText {
            get {
                return ResourceManager.GetString("DiscoveredDevicesLoadingText", resourceCulture);
            }
        }
        
        public static string DiscoveredDevices_StoragePermissionText {
            get {
                return ResourceManager.GetString("DiscoveredDevices_StoragePermissionText", resourceCulture);
            }
        }
        
        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_heading {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_heading", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text1 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text1", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text1_1 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text1_1", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text1_2 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text1_2", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text1_3 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text1_3", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text1_4 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text1_4", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text1_5 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text1_5", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text1_6 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text1_6", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text2 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text2", resourceCulture);
            }
        }
        
        public static string DutiesOfTheUser_text3 {
            get {
                return ResourceManager.GetString("DutiesOfTheUser_text3", resourceCulture);
            }
        }
        
        public static string ExportControls_heading {
            get {
                return ResourceManager.GetString("ExportControls_heading", resourceCulture);
            }
        }
        
        public static string ExportControls_text1 {
            get {
                return ResourceManager.GetString("ExportControls_text1", resourceCulture);
            }
        }
        
        public static string ExportControls_text2 {
            get {
                return ResourceManager.GetString("ExportControls_text2", resourceCulture);
            }
        }
        
        public static string ExportControls_text2_1 {
            get {
                return ResourceManager.GetString("ExportControls_text2_1", resourceCulture);
            }
        }
        
        public static string ExportControls_text2_2 {
            get {
                return ResourceManager.GetString("ExportControls_text2_2", resourceCulture);
            }
        }
        
        public static string ExportControls_text2_3 {
            get {
                return ResourceManager.GetString("ExportControls_text2_3", resourceCulture);
            }
        }
        
        public static string ExportControls_text3 {
            get {
                return ResourceManager.GetString("ExportControls_text3", resourceCulture);
            }
        }
        
        public static string ExportControls_text4 {
            get {
                return ResourceManager.GetString("ExportControls_text4", resourceCulture);
            }
        }
        
        public static string ExportControls_text5 {
            get {
                return ResourceManager.GetString("ExportControls_text5", resourceCulture);
            }
        }
        
        public static string HICategorySelection_TitleText {
            get {
                return ResourceManager.GetString("HICategorySelection_TitleText", resourceCulture);
            }
        }
        
        public static string HearingAidSettingsButton_Text {
            get {
                return ResourceManager.GetString("HearingAidSettingsButton_Text", resourceCulture);
            }
        }
        
        public static string HearingAidSettingsPage_Title {
            get {
                return ResourceManager.GetString("HearingAidSettingsPage_Title", resourceCulture);
            }
        }
        
        public static string HearingAidSettings_BluetoothMode {
            get {
                return ResourceManager.GetString("HearingAidSettings_BluetoothMode", resourceCulture);
            }
        }
        
        public static string HearingAidSettings_BluetoothMode_TurnOff {
            get {
                return ResourceManager.GetString("HearingAidSettings_BluetoothMode_TurnOff", resourceCulture);
            }
        }
        
        public static string HearingAidSettings_BluetoothMode_TurnOn {
            get {
                return ResourceManager.GetString("HearingAidSettings_BluetoothMode_TurnOn", resourceCulture);
            }
        }
        
        public static string HearingLessons_Rating_Sucess_Navigation {
            get {
                return ResourceManager.GetString("HearingLessons_Rating_Sucess_Navigation", resourceCulture);
            }
        }
        
        public static string HelpButtonText {
            get {
                return ResourceManager.GetString("HelpButtonText", resourceCulture);
            }
        }
        
        public static string HelpPage_Introduction {
            get {
                return ResourceManager.GetString("HelpPage_Introduction", resourceCulture);
            }
        }
        
        public static string Help_Contact_Us {
            get {
                return ResourceManager.GetString("Help_Contact_Us", resourceCulture);
            }
        }
        
        public static string HowToDoItString {
            get {
                return ResourceManager.GetString("HowToDoItString", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_BadRequest_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_BadRequest_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_BadRequest_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_BadRequest_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_HttpRequestError_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_HttpRequestError_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_HttpRequestError_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_HttpRequestError_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_InternalServerError_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_InternalServerError_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_InternalServerError_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_InternalServerError_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_ShowNoInternetConnection_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_ShowNoInternetConnection_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_ShowNoInternetConnection_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_ShowNoInternetConnection_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_UnauthorizedRequest_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_UnauthorizedRequest_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_UnauthorizedRequest_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_UnauthorizedRequest_Title", resourceCulture);
            }
        }
        
        public static string Hyperlinks_heading {
            get {
                return ResourceManager.GetString("Hyperlinks_heading", resourceCulture);
            }
        }
        
        public static string Hyperlinks_text1 {
            get {
                return ResourceManager.GetString("Hyperlinks_text1", resourceCulture);
            }
        }
        
        public static string ImprintButton_Text {
            get {
                return ResourceManager.GetString("ImprintButton_Text", resourceCulture);
            }
        }
        
        public static string IntellectualProperty_heading {
            get {
                return ResourceManager.GetString("IntellectualProperty_heading", resourceCulture);
            }
        }
        
        public static string IntellectualProperty_text1 {
            get {
                return ResourceManager.GetString("IntellectualProperty_text1", resourceCulture);
            }
        }
        
        public static string IntellectualProperty_text2 {
            get {
                return ResourceManager.GetString("IntellectualProperty_text2", resourceCulture);
            }
        }
        
        public static string IntellectualProperty_text3 {
            get {
                return ResourceManager.GetString("IntellectualProperty_text3", resourceCulture);
            }
        }
        
        public static string IntendedUseButton_Text {
            get {
                return ResourceManager.GetString("IntendedUseButton_Text", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string Interval_1 {
            get {
                return ResourceManager.GetString("Interval_1", resourceCulture);
            }
        }
        
        public static string Interval_3 {
            get {
                return ResourceManager.GetString("Interval_3", resourceCulture);
            }
        }
        
        public static string Interval_5 {
            get {
                return ResourceManager.GetString("Interval_5", resourceCulture);
            }
        }
        
        public static string Interval_7 {
            get {
                return ResourceManager.GetString("Interval_7", resourceCulture);
            }
        }
        
        public static string Language_Change_Message {
            get {
                return ResourceManager.GetString("Language_Change_Message", resourceCulture);
            }
        }
        
        public static string Language_Chinese {
            get {
                return ResourceManager.GetString("Language_Chinese", resourceCulture);
            }
        }
        
        public static string Language_Czech {
            get {
                return ResourceManager.GetString("Language_Czech", resourceCulture);
            }
        }
        
        public static string Language_Danish {
            get {
                return ResourceManager.GetString("Language_Danish", resourceCulture);
            }
        }
        
        public static string Language_Dutch {
            get {
                return ResourceManager.GetString("Language_Dutch", resourceCulture);
            }
        }
        
        public static string Language_English {
            get {
                return ResourceManager.GetString("Language_English", resourceCulture);
            }
        }
        
        public static string Language_Finnish {
            get {
                return ResourceManager.GetString("Language_Finnish", resourceCulture);
            }
        }
        
        public static string Language_French {
            get {
                return ResourceManager.GetString("Language_French", resourceCulture);
            }
        }
        
        public static string Language_German {
            get {
                return ResourceManager.GetString("Language_German", resourceCulture);
            }
        }
        
        public static string Language_Hungarian {
            get {
                return ResourceManager.GetString("Language_Hungarian", resourceCulture);
            }
        }
        
        public static string Language_Italian {
            get {
                return ResourceManager.GetString("Language_Italian", resourceCulture);
            }
        }
        
        public static string Language_Japanese {
            get {
                return ResourceManager.GetString("Language_Japanese", resourceCulture);
            }
        }
        
        public static string Language_Korean {
            get {
                return ResourceManager.GetString("Language_Korean", resourceCulture);
            }
        }
        
        public static string Language_MixedLanguage {
            get {
                return ResourceManager.GetString("Language_MixedLanguage", resourceCulture);
            }
        }
        
        public static string Language_Norwegian {
            get {
                return ResourceManager.GetString("Language_Norwegian", resourceCulture);
            }
        }
        
        public static string Language_PleaseWait {
            get {
                return ResourceManager.GetString("Language_PleaseWait", resourceCulture);
            }
        }
        
        public static string Language_Polish {
            get {
                return ResourceManager.GetString("Language_Polish", resourceCulture);
            }
        }
        
        public static string Language_Portuguese {
            get {
                return ResourceManager.GetString("Language_Portuguese", resourceCulture);
            }
        }
        
        public static string Language_Russian {
            get {
                return ResourceManager.GetString("Language_Russian", resourceCulture);
            }
        }
        
        public static string Language_Spanish {
            get {
                return ResourceManager.GetString("Language_Spanish", resourceCulture);
            }
        }
        
        public static string Language_Swedish {
            get {
                return ResourceManager.GetString("Language_Swedish", resourceCulture);
            }
        }
        
        public static string Language_Taiwanese {
            get {
                return ResourceManager.GetString("Language_Taiwanese", resourceCulture);
            }
        }
        
        public static string Language_Thai {
            get {
                return ResourceManager.GetString("Language_Thai", resourceCulture);
            }
        }
        
        public static string Language_Title {
            get {
                return ResourceManager.GetString("Language_Title", resourceCulture);
            }
        }
        
        public static string Language_Turkish {
            get {
                return ResourceManager.GetString("Language_Turkish", resourceCulture);
            }
        }
        
        public static string LegalNoticeButton_Text {
            get {
                return ResourceManager.GetString("LegalNoticeButton_Text", resourceCulture);
            }
        }
        
        public static string LiabilityForDefects_heading {
            get {
                return ResourceManager.GetString("LiabilityForDefects_heading", resourceCulture);
            }
        }
        
        public static string LiabilityForDefects_text1 {
            get {
                return ResourceManager.GetString("LiabilityForDefects_text1", resourceCulture);
            }
        }
        
        public static string LiabilityForDefects_text2 {
            get {
                return ResourceManager.GetString("LiabilityForDefects_text2", resourceCulture);
            }
        }
        
        public static string LowBatteryInterval {
            get {
                return ResourceManager.GetString("LowBatteryInterval", resourceCulture);
            }
        }
        
        public static string ManualBrandSelection_BrandFoundMessage {
            get {
                return ResourceManager.GetString("ManualBrandSelection_BrandFoundMessage", resourceCulture);
            }
        }
        
        public static string ManualBrandSelection_BrandNotFoundMessage {
            get {
                return ResourceManager.GetString("ManualBrandSelection_BrandNotFoundMessage", resourceCulture);
            }
        }
        
        public static string ManualBrandSelection_DescriptionMessage {
            get {
                return ResourceManager.GetString("ManualBrandSelection_DescriptionMessage", resourceCulture);
            }
        }
        
        public static string Migration_AppDetectedTitle {
            get {
                return ResourceManager.GetString("Migration_AppDetectedTitle", resourceCulture);
            }
        }
        
        public static string Migration_Migration_Fail {
            get {
                return ResourceManager.GetString("Migration_Migration_Fail", resourceCulture);
            }
        }
        
        public static string Migration_Pairing_Fail_Title {
            get {
                return ResourceManager.GetString("Migration_Pairing_Fail_Title", resourceCulture);
            }
        }
        
        public static string MotionDetectionPermissionRequest_Msg {
            get {
                return ResourceManager.GetString("MotionDetectionPermissionRequest_Msg", resourceCulture);
            }
        }
        
        public static string MotionDetectionPermissionRequest_Title {
            get {
                return ResourceManager.GetString("MotionDetectionPermissionRequest_Title", resourceCulture);
            }
        }
        
        public static string Motion_Sensor_Disclaimer {
            get {
                return ResourceManager.GetString("Motion_Sensor_Disclaimer", resourceCulture);
            }
        }
        
        public static string Motion_Sensor_Text {
            get {
                return ResourceManager.GetString("Motion_Sensor_Text", resourceCulture);
            }
        }
        
        public static string Not_Connected_Title {
            get {
                return ResourceManager.GetString("Not_Connected_Title", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_Close_CommandText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_Close_CommandText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_FeatureInfoText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_FeatureInfoText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_TitleText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_TitleText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_WelcomeFeatureText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_WelcomeFeatureText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_WelcomeQuestionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_WelcomeQuestionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_Next_CommandText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_Next_CommandText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_Prev_CommandText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_Prev_CommandText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_DirectionalHearingDescriptionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_DirectionalHearingDescriptionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_DirectionalHearingHeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_DirectionalHearingHeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_FeatureInfoText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_FeatureInfoText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_HeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_HeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_SoundBalanceDescriptionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_SoundBalanceDescriptionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_SoundBalanceHeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_SoundBalanceHeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_VolumeDescriptionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_VolumeDescriptionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_VolumeHeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_VolumeHeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_WelcomeText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_WelcomeText", resourceCulture);
            }
        }
        
        public static string OtherLiability_heading {
            get {
                return ResourceManager.GetString("OtherLiability_heading", resourceCulture);
            }
        }
        
        public static string OtherLiability_text1 {
            get {
                return ResourceManager.GetString("OtherLiability_text1", resourceCulture);
            }
        }
        
        public static string OtherLiability_text2 {
            get {
                return ResourceManager.GetString("OtherLiability_text2", resourceCulture);
            }
        }
        
        public static string OtherLiability_text3 {
            get {
                return ResourceManager.GetString("OtherLiability_text3", resourceCulture);
            }
        }
        
        public static string POD_Interval_0 {
            get {
                return ResourceManager.GetString("POD_Interval_0", resourceCulture);
            }
        }
        
        public static string POD_Interval_12 {
            get {
                return ResourceManager.GetString("POD_Interval_12", resourceCulture);
            }
        }
        
        public static string POD_Interval_18 {
            get {
                return ResourceManager.GetString("POD_Interval_18", resourceCulture);
            }
        }
        
        public static string POD_Interval_6 {
            get {
                return ResourceManager.GetString("POD_Interval_6", resourceCulture);
            }
        }
        
        public static string POD_Interval_Hint {
            get {
                return ResourceManager.GetString("POD_Interval_Hint", resourceCulture);
            }
        }
        
        public static string POD_Interval_Info {
            get {
                return ResourceManager.GetString("POD_Interval_Info", resourceCulture);
            }
        }
        
        public static string PermissionPage_BlePairing_Location_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_BlePairing_Location_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_ContactUs_Contact_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_ContactUs_Contact_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_DataMigration_Storage_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_DataMigration_Storage_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_QrCode_Camera_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_QrCode_Camera_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_TelecareConnection_Camera_Microphone_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_TelecareConnection_Camera_Microphone_Permission_Text", resourceCulture);
            }
        }
        
        public static string PowerOnDelay_Subtitle {
            get {
                return ResourceManager.GetString("PowerOnDelay_Subtitle", resourceCulture);
            }
        }
        
        public static string PowerOnDelay_Title {
            get {
                return ResourceManager.GetString("PowerOnDelay_Title", resourceCulture);
            }
        }
        
        public static string PrivacyPolicyButton_Text {
            get {
                return ResourceManager.GetString("PrivacyPolicyButton_Text", resourceCulture);
            }
        }
        
        public static string ProgramConfiguration_Header {
            get {
                return ResourceManager.GetString("ProgramConfiguration_Header", resourceCulture);
            }
        }
        
        public static string ProgramSelector_HeaderText {
            get {
                return ResourceManager.GetString("ProgramSelector_HeaderText", resourceCulture);
            }
        }
        
        public static string PushNotification_Title {
            get {
                return ResourceManager.GetString("PushNotification_Title", resourceCulture);
            }
        }
        
        public static string PushVideoText {
            get {
                return ResourceManager.GetString("PushVideoText", resourceCulture);
            }
        }
        
        public static string PushVideoTitle {
            get {
                return ResourceManager.GetString("PushVideoTitle", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_heading {
            get {
                return ResourceManager.GetString("RegistrationPassword_heading", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text1 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text1", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text1_1 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text1_1", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text1_2 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text1_2", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text1_3 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text1_3", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text2 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text2", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text3 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text3", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text4 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text4", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text5 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text5", resourceCulture);
            }
        }
        
        public static string RegistrationPassword_text6 {
            get {
                return ResourceManager.GetString("RegistrationPassword_text6", resourceCulture);
            }
        }
        
        public static string RemoteFitting_Allow_Title {
            get {
                return ResourceManager.GetString("RemoteFitting_Allow_Title", resourceCulture);
            }
        }
        
        public static string RemoteFitting_BatteryLow_Message {
            get {
                return ResourceManager.GetString("RemoteFitting_BatteryLow_Message", resourceCulture);
            }
        }
        
        public static string RemoteFitting_BatteryLow_Title {
            get {
                return ResourceManager.GetString("RemoteFitting_BatteryLow_Title", resourceCulture);
            }
        }
        
        public static string RemoteFitting_InternetConnection_Message {
            get {
                return ResourceManager.GetString("RemoteFitting_InternetConnection_Message", resourceCulture);
            }
        }
        
        public static string RemoteFitting_UpdateMessage {
            get {
                return ResourceManager.GetString("RemoteFitting_UpdateMessage", resourceCulture);
            }
        }
        
        public static string RightsOfUse_heading {
            get {
                return ResourceManager.GetString("RightsOfUse_heading", resourceCulture);
            }
        }
        
        public static string RightsOfUse_text1 {
            get {
                return ResourceManager.GetString("RightsOfUse_text1", resourceCulture);
            }
        }
        
        public static string RightsOfUse_text2 {
            get {
                return ResourceManager.GetString("RightsOfUse_text2", resourceCulture);
            }
        }
        
        public static string RightsOfUse_text3 {
            get {
                return ResourceManager.GetString("RightsOfUse_text3", resourceCulture);
            }
        }
        
        public static string RightsOfUse_text4 {
            get {
                return ResourceManager.GetString("RightsOfUse_text4", resourceCulture);
            }
        }
        
        public static string RightsOfUse_text5 {
            get {
                return ResourceManager.GetString("RightsOfUse_text5", resourceCulture);
            }
        }
        
        public static string RightsOfUse_text6 {
            get {
                return ResourceManager.GetString("RightsOfUse_text6", resourceCulture);
            }
        }
        
        public static string RightsOfUse_text7 {
            get {
                return ResourceManager.GetString("RightsOfUse_text7", resourceCulture);
            }
        }
        
        public static string Scope_heading {
            get {
                return ResourceManager.GetString("Scope_heading", resourceCulture);
            }
        }
        
        public static string Scope_text1 {
            get {
                return ResourceManager.GetString("Scope_text1", resourceCulture);
            }
        }
        
        public static string Scope_text2 {
            get {
                return ResourceManager.GetString("Scope_text2", resourceCulture);
            }
        }
        
        public static string Scope_text3 {
            get {
                return ResourceManager.GetString("Scope_text3", resourceCulture);
            }
        }
        
        public static string Scope_text4 {
            get {
                return ResourceManager.GetString("Scope_text4", resourceCulture);
            }
        }
        
        public static string Services_heading {
            get {
                return ResourceManager.GetString("Services_heading", resourceCulture);
            }
        }
        
        public static string Services_text1 {
            get {
                return ResourceManager.GetString("Services_text1", resourceCulture);
            }
        }
        
        public static string Services_text2 {
            get {
                return ResourceManager.GetString("Services_text2", resourceCulture);
            }
        }
        
        public static string SettingsPage_Title {
            get {
                return ResourceManager.GetString("SettingsPage_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_Camera_Message {
            get {
                return ResourceManager.GetString("SetupSelection_Camera_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_Camera_Title {
            get {
                return ResourceManager.GetString("SetupSelection_Camera_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_ConnectionError_Title {
            get {
                return ResourceManager.GetString("SetupSelection_ConnectionError_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_Microphone_Message {
            get {
                return ResourceManager.GetString("SetupSelection_Microphone_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_Microphone_Title {
            get {
                return ResourceManager.GetString("SetupSelection_Microphone_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Message {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Option_EnterNewCode {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Option_EnterNewCode", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Option_StayConnected {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Option_StayConnected", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Title {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCHelpIconAlert_Message {
            get {
                return ResourceManager.GetString("SetupSelection_TCHelpIconAlert_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_TitleText {
            get {
                return ResourceManager.GetString("SetupSelection_TitleText", resourceCulture);
            }
        }
        
        public static string StatisticsPage_Title {
            get {
                return ResourceManager.GetString("StatisticsPage_Title", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_1beep {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_1beep", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_2beeps {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_2beeps", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_3beeps {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_3beeps", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Description {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Description", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_High {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_High", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Low {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Low", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Medium {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Medium", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Title {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Title", resourceCulture);
            }
        }
        
        public static string StatusWindow_Reconnect {
            get {
                return ResourceManager.GetString("StatusWindow_Reconnect", resourceCulture);
            }
        }
        
        public static string StatusWindow_Reconnect_Description {
            get {
                return ResourceManager.GetString("StatusWindow_Reconnect_Description", resourceCulture);
            }
        }
        
        public static string Streaming_Phone_call {
            get {
                return ResourceManager.GetString("Streaming_Phone_call", resourceCulture);
            }
        }
        
        public static string SupplementaryAgreements_heading {
            get {
                return ResourceManager.GetString("SupplementaryAgreements_heading", resourceCulture);
            }
        }
        
        public static string SupplementaryAgreements_text1 {
            get {
                return ResourceManager.GetString("SupplementaryAgreements_text1", resourceCulture);
            }
        }
        
        public static string SupplementaryAgreements_text2 {
            get {
                return ResourceManager.GetString("SupplementaryAgreements_text2", resourceCulture);
            }
        }
        
        public static string SupplementaryAgreements_text3 {
            get {
                return ResourceManager.GetString("SupplementaryAgreements_text3", resourceCulture);
            }
        }
        
        public static string SupplementaryAgreements_text4 {
            get {
                return ResourceManager.GetString("SupplementaryAgreements_text4", resourceCulture);
            }
        }
        
        public static string TaskString {
            get {
                return ResourceManager.GetString("TaskString", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_AuthTokeAlertText {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_AuthTokeAlertText", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_BackendType {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_BackendType", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_CustomAlertTitle {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_CustomAlertTitle", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_CustomBackend {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_CustomBackend", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_HearingAidsNotSupported_Message {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_HearingAidsNotSupported_Message", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_HearingAidsNotSupported_Title {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_HearingAidsNotSupported_Title", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_TitleText {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_TitleText", resourceCulture);
            }
        }
        
        public static string TermsAndConditionsButton_Text {
            get {
                return ResourceManager.GetString("TermsAndConditionsButton_Text", resourceCulture);
            }
        }
        
        public static string Terms_of_use {
            get {
                return ResourceManager.GetString("Terms_of_use", resourceCulture);
            }
        }
        
        public static string TinnitusConfigurationPage_Header {
            get {
                return ResourceManager.GetString("TinnitusConfigurationPage_Header", resourceCulture);
            }
        }
        
        public static string TinnitusProgramSelection_Title {
            get {
                return ResourceManager.GetString("TinnitusProgramSelection_Title", resourceCulture);
            }
        }
        
        public static string TitleAccept {
            get {
                return ResourceManager.GetString("TitleAccept", resourceCulture);
            }
        }
        
        public static string TitleDecline {
            get {
                return ResourceManager.GetString("TitleDecline", resourceCulture);
            }
        }
        
        public static string TrainingPage_Title {
            get {
                return ResourceManager.GetString("TrainingPage_Title", resourceCulture);
            }
        }
        
        public static string TrainingView_DailySatisfactionAlertText {
            get {
                return ResourceManager.GetString("TrainingView_DailySatisfactionAlertText", resourceCulture);
            }
        }
        
        public static string VersionButton_Text {
            get {
                return ResourceManager.GetString("VersionButton_Text", resourceCulture);
            }
        }
        
        public static string VibeIntroductionPage_NoInternet_Message1 {
            get {
                return ResourceManager.GetString("VibeIntroductionPage_NoInternet_Message1", resourceCulture);
            }
        }
        
        public static string VibeIntroductionPage_NoInternet_Message2 {
            get {
                return ResourceManager.GetString("VibeIntroductionPage_NoInternet_Message2", resourceCulture);
            }
        }
        
        public static string VideoCallPushMessage {
            get {
                return ResourceManager.GetString("VideoCallPushMessage", resourceCulture);
            }
        }
        
        public static string Welcome_IAccept_TermsConditions {
            get {
                return ResourceManager.GetString("Welcome_IAccept_TermsConditions", resourceCulture);
            }
        }
        
        public static string WhatToExpectString {
            get {
                return ResourceManager.GetString("WhatToExpectString", resourceCulture);
            }
        }
        
        public static string videocall_remote_ongoing_fitting {
            get {
                return ResourceManager.GetString("videocall_remote_ongoing_fitting", resourceCulture);
            }
        }
    }
}
