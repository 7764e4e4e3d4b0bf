namespace DRALADEX.Core.Resources {
    using System;
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class AppResources_pt {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources_pt() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.Equals(null, resourceMan)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DRALADEX.Core.Resources.AppResources.pt", typeof(AppResources_pt).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AlphaWarningBody {
            get {
                return ResourceManager.GetString("AlphaWarningBody", resourceCulture);
            }
        }
        
        public static string AlphaWarningTitle {
            get {
                return ResourceManager.GetString("AlphaWarningTitle", resourceCulture);
            }
        }
        
        public static string EnterCommand {
            get {
                return ResourceManager.GetString("EnterCommand", resourceCulture);
            }
        }
        
        public static string GotoTelecare {
            get {
                return ResourceManager.GetString("GotoTelecare", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }
        
        public static string Alert {
            get {
                return ResourceManager.GetString("Alert", resourceCulture);
            }
        }
        
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string HIsUnpaired_Title_AndroidOnly {
            get {
                return ResourceManager.GetString("HIsUnpaired_Title_AndroidOnly", resourceCulture);
            }
        }
        
        public static string HIsUnpaired_Message_AndroidOnly {
            get {
                return ResourceManager.GetString("HIsUnpaired_Message_AndroidOnly", resourceCulture);
            }
        }
        
        public static string Of {
            get {
                return ResourceManager.GetString("Of", resourceCulture);
            }
        }
        
        public static string BondingToHearingAid {
            get {
                return ResourceManager.GetString("BondingToHearingAid", resourceCulture);
            }
        }
        
        public static string ValidatingHearingAid {
            get {
                return ResourceManager.GetString("ValidatingHearingAid", resourceCulture);
            }
        }
        
        public static string ReadingHearingAidInformation {
            get {
                return ResourceManager.GetString("ReadingHearingAidInformation", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_UnauthorizedRequest_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_UnauthorizedRequest_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_BadRequest_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_BadRequest_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_InternalServerError_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_InternalServerError_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_HttpRequestError_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_HttpRequestError_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_ShowNoInternetConnection_Message {
            get {
                return ResourceManager.GetString("HttpErrorMessages_ShowNoInternetConnection_Message", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_UnauthorizedRequest_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_UnauthorizedRequest_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_BadRequest_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_BadRequest_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_InternalServerError_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_InternalServerError_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_HttpRequestError_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_HttpRequestError_Title", resourceCulture);
            }
        }
        
        public static string HttpErrorMessages_ShowNoInternetConnection_Title {
            get {
                return ResourceManager.GetString("HttpErrorMessages_ShowNoInternetConnection_Title", resourceCulture);
            }
        }
        
        public static string Audiologist_ZentanixDetailsAlertText {
            get {
                return ResourceManager.GetString("Audiologist_ZentanixDetailsAlertText", resourceCulture);
            }
        }
        
        public static string Audiologist_ChatHistoryLoaderText {
            get {
                return ResourceManager.GetString("Audiologist_ChatHistoryLoaderText", resourceCulture);
            }
        }
        
        public static string Audiologist_HearingAidDataFetchingText {
            get {
                return ResourceManager.GetString("Audiologist_HearingAidDataFetchingText", resourceCulture);
            }
        }
        
        public static string Audiologist_OpeningHours {
            get {
                return ResourceManager.GetString("Audiologist_OpeningHours", resourceCulture);
            }
        }
        
        public static string Audiologist_ProgramUpdate_Title {
            get {
                return ResourceManager.GetString("Audiologist_ProgramUpdate_Title", resourceCulture);
            }
        }
        
        public static string Audiologist_ConfirmationTone_Tilte {
            get {
                return ResourceManager.GetString("Audiologist_ConfirmationTone_Tilte", resourceCulture);
            }
        }
        
        public static string Audiologist_UpdateSuccessful_Title {
            get {
                return ResourceManager.GetString("Audiologist_UpdateSuccessful_Title", resourceCulture);
            }
        }
        
        public static string Audiologist_ProgramUpdate_SubTitle {
            get {
                return ResourceManager.GetString("Audiologist_ProgramUpdate_SubTitle", resourceCulture);
            }
        }
        
        public static string Audiologist_ConfirmationTune_SubTilte {
            get {
                return ResourceManager.GetString("Audiologist_ConfirmationTune_SubTilte", resourceCulture);
            }
        }
        
        public static string Audiologist_Chat_Placeholder {
            get {
                return ResourceManager.GetString("Audiologist_Chat_Placeholder", resourceCulture);
            }
        }
        
        public static string Audiologist_UpdateSuccessful_SubTitle {
            get {
                return ResourceManager.GetString("Audiologist_UpdateSuccessful_SubTitle", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_PageTitle {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_PageTitle", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_TitleText {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_TitleText", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_AuthTokeAlertText {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_AuthTokeAlertText", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_ChangeBackend {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_ChangeBackend", resourceCulture);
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
        
        public static string TelecareCodeSetup_HearingAidsNotSupported_Title {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_HearingAidsNotSupported_Title", resourceCulture);
            }
        }
        
        public static string TelecareCodeSetup_HearingAidsNotSupported_Message {
            get {
                return ResourceManager.GetString("TelecareCodeSetup_HearingAidsNotSupported_Message", resourceCulture);
            }
        }
        
        public static string RemoteFitting_Allow_Title {
            get {
                return ResourceManager.GetString("RemoteFitting_Allow_Title", resourceCulture);
            }
        }
        
        public static string RemoteFitting_HiNotFound_Title {
            get {
                return ResourceManager.GetString("RemoteFitting_HiNotFound_Title", resourceCulture);
            }
        }
        
        public static string RemoteFitting_InformZENTANIX_Message {
            get {
                return ResourceManager.GetString("RemoteFitting_InformZENTANIX_Message", resourceCulture);
            }
        }
        
        public static string RemoteFitting_BatteryLow_Title {
            get {
                return ResourceManager.GetString("RemoteFitting_BatteryLow_Title", resourceCulture);
            }
        }
        
        public static string RemoteFitting_BatteryLow_Message {
            get {
                return ResourceManager.GetString("RemoteFitting_BatteryLow_Message", resourceCulture);
            }
        }
        
        public static string RemoteFitting_InternetConnection_Title {
            get {
                return ResourceManager.GetString("RemoteFitting_InternetConnection_Title", resourceCulture);
            }
        }
        
        public static string RemoteFitting_InternetConnection_Message {
            get {
                return ResourceManager.GetString("RemoteFitting_InternetConnection_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_TitleText {
            get {
                return ResourceManager.GetString("SetupSelection_TitleText", resourceCulture);
            }
        }
        
        public static string SetupSelection_QRCode_Button {
            get {
                return ResourceManager.GetString("SetupSelection_QRCode_Button", resourceCulture);
            }
        }
        
        public static string SetupSelection_TeleCare_Button {
            get {
                return ResourceManager.GetString("SetupSelection_TeleCare_Button", resourceCulture);
            }
        }
        
        public static string SetupSelection_NoCode_Button {
            get {
                return ResourceManager.GetString("SetupSelection_NoCode_Button", resourceCulture);
            }
        }
        
        public static string SetupSelection_Bluetooth_Button {
            get {
                return ResourceManager.GetString("SetupSelection_Bluetooth_Button", resourceCulture);
            }
        }
        
        public static string SetupSelection_TelecareSubText {
            get {
                return ResourceManager.GetString("SetupSelection_TelecareSubText", resourceCulture);
            }
        }
        
        public static string SetupSelection_QRcodeSubText {
            get {
                return ResourceManager.GetString("SetupSelection_QRcodeSubText", resourceCulture);
            }
        }
        
        public static string SetupSelection_BluetoothSubText {
            get {
                return ResourceManager.GetString("SetupSelection_BluetoothSubText", resourceCulture);
            }
        }
        
        public static string SetupSelection_ManualSubText {
            get {
                return ResourceManager.GetString("SetupSelection_ManualSubText", resourceCulture);
            }
        }
        
        public static string SetupSelection_Camera_Title {
            get {
                return ResourceManager.GetString("SetupSelection_Camera_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_Camera_Message {
            get {
                return ResourceManager.GetString("SetupSelection_Camera_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_Microphone_Title {
            get {
                return ResourceManager.GetString("SetupSelection_Microphone_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_Microphone_Message {
            get {
                return ResourceManager.GetString("SetupSelection_Microphone_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Title {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Message {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Option_StayConnected {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Option_StayConnected", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCAlert_Option_EnterNewCode {
            get {
                return ResourceManager.GetString("SetupSelection_TCAlert_Option_EnterNewCode", resourceCulture);
            }
        }
        
        public static string SetupSelection_TCHelpIconAlert_Message {
            get {
                return ResourceManager.GetString("SetupSelection_TCHelpIconAlert_Message", resourceCulture);
            }
        }
        
        public static string SetupSelection_ConnectionError_Title {
            get {
                return ResourceManager.GetString("SetupSelection_ConnectionError_Title", resourceCulture);
            }
        }
        
        public static string SetupSelection_GooglePlayServicesError_Message {
            get {
                return ResourceManager.GetString("SetupSelection_GooglePlayServicesError_Message", resourceCulture);
            }
        }
        
        public static string ManualBrandSelection_Heading {
            get {
                return ResourceManager.GetString("ManualBrandSelection_Heading", resourceCulture);
            }
        }
        
        public static string ManualBrandSelection_Title {
            get {
                return ResourceManager.GetString("ManualBrandSelection_Title", resourceCulture);
            }
        }
        
        public static string ManualBrandSelection_PlaceHolder {
            get {
                return ResourceManager.GetString("ManualBrandSelection_PlaceHolder", resourceCulture);
            }
        }
        
        public static string ManualBrandSelection_DescriptionMessage {
            get {
                return ResourceManager.GetString("ManualBrandSelection_DescriptionMessage", resourceCulture);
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
        
        public static string QRCodeScanSuccessPage_SuccessHeader {
            get {
                return ResourceManager.GetString("QRCodeScanSuccessPage_SuccessHeader", resourceCulture);
            }
        }
        
        public static string QRCodeScanSuccessPage_StartSetupButton {
            get {
                return ResourceManager.GetString("QRCodeScanSuccessPage_StartSetupButton", resourceCulture);
            }
        }
        
        public static string AcousticPairingPage_Question_Title {
            get {
                return ResourceManager.GetString("AcousticPairingPage_Question_Title", resourceCulture);
            }
        }
        
        public static string AcousticPairingPage_Question {
            get {
                return ResourceManager.GetString("AcousticPairingPage_Question", resourceCulture);
            }
        }
        
        public static string AcousticPairingPage_PairingResult_Success {
            get {
                return ResourceManager.GetString("AcousticPairingPage_PairingResult_Success", resourceCulture);
            }
        }
        
        public static string AcousticPairingPage_PairingResult_Failure {
            get {
                return ResourceManager.GetString("AcousticPairingPage_PairingResult_Failure", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_Searching {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_Searching", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_PleaseWait {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_PleaseWait", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_NewBatteries {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_NewBatteries", resourceCulture);
            }
        }
        
        public static string BlePairingStates_BondingToHearingSystem {
            get {
                return ResourceManager.GetString("BlePairingStates_BondingToHearingSystem", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ValidatingFirmware {
            get {
                return ResourceManager.GetString("BlePairingStates_ValidatingFirmware", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ReadingDeviceInformation {
            get {
                return ResourceManager.GetString("BlePairingStates_ReadingDeviceInformation", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ReadingConfiguration {
            get {
                return ResourceManager.GetString("BlePairingStates_ReadingConfiguration", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ReadingActiveProgramInfo {
            get {
                return ResourceManager.GetString("BlePairingStates_ReadingActiveProgramInfo", resourceCulture);
            }
        }
        
        public static string BlePairingStates_PairingAcousticallyViaBle {
            get {
                return ResourceManager.GetString("BlePairingStates_PairingAcousticallyViaBle", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ReadingBatteryState {
            get {
                return ResourceManager.GetString("BlePairingStates_ReadingBatteryState", resourceCulture);
            }
        }
        
        public static string BlePairingStates_SubscribingToBatteryState {
            get {
                return ResourceManager.GetString("BlePairingStates_SubscribingToBatteryState", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ReadingBondingTable {
            get {
                return ResourceManager.GetString("BlePairingStates_ReadingBondingTable", resourceCulture);
            }
        }
        
        public static string BlePairingStates_SubscribingToActiveProgramInfo {
            get {
                return ResourceManager.GetString("BlePairingStates_SubscribingToActiveProgramInfo", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ReadActiveProgramInfo {
            get {
                return ResourceManager.GetString("BlePairingStates_ReadActiveProgramInfo", resourceCulture);
            }
        }
        
        public static string BlePairingStates_SubscribingToStreamingVolume {
            get {
                return ResourceManager.GetString("BlePairingStates_SubscribingToStreamingVolume", resourceCulture);
            }
        }
        
        public static string BlePairingStates_ReadingStreamingVolume {
            get {
                return ResourceManager.GetString("BlePairingStates_ReadingStreamingVolume", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_RebootHi {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_RebootHi", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_HiNearby {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_HiNearby", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_SelectHi {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_SelectHi", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_RightHi {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_RightHi", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_LeftHi {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_LeftHi", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_ConnectingWith {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_ConnectingWith", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_ReadingConfig {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_ReadingConfig", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_LeftHiMissing_AlertMessage {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_LeftHiMissing_AlertMessage", resourceCulture);
            }
        }
        
        public static string AndroidBluetoothPage_RightHiMissing_AlertMessage {
            get {
                return ResourceManager.GetString("AndroidBluetoothPage_RightHiMissing_AlertMessage", resourceCulture);
            }
        }
        
        public static string androidBluetoothPage_FailedConnection {
            get {
                return ResourceManager.GetString("androidBluetoothPage_FailedConnection", resourceCulture);
            }
        }
        
        public static string androidBluetoothPage_FailInstruction {
            get {
                return ResourceManager.GetString("androidBluetoothPage_FailInstruction", resourceCulture);
            }
        }
        
        public static string androidBluetoothPage_NoHi {
            get {
                return ResourceManager.GetString("androidBluetoothPage_NoHi", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_Searching {
            get {
                return ResourceManager.GetString("BLEPairingWizard_Searching", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_PleaseWait {
            get {
                return ResourceManager.GetString("BLEPairingWizard_PleaseWait", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_ConnectionRetry {
            get {
                return ResourceManager.GetString("BLEPairingWizard_ConnectionRetry", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_NewBatteries {
            get {
                return ResourceManager.GetString("BLEPairingWizard_NewBatteries", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_HiOn {
            get {
                return ResourceManager.GetString("BLEPairingWizard_HiOn", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_HiNearby {
            get {
                return ResourceManager.GetString("BLEPairingWizard_HiNearby", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_Connecting {
            get {
                return ResourceManager.GetString("BLEPairingWizard_Connecting", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_ConnectingWith {
            get {
                return ResourceManager.GetString("BLEPairingWizard_ConnectingWith", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_ReadingConfig {
            get {
                return ResourceManager.GetString("BLEPairingWizard_ReadingConfig", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_FailedConnection {
            get {
                return ResourceManager.GetString("BLEPairingWizard_FailedConnection", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_FailInstruction {
            get {
                return ResourceManager.GetString("BLEPairingWizard_FailInstruction", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_HiNotPaired {
            get {
                return ResourceManager.GetString("BLEPairingWizard_HiNotPaired", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_HiNotPaired_Instruction1 {
            get {
                return ResourceManager.GetString("BLEPairingWizard_HiNotPaired_Instruction1", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_HiNotPaired_Instruction2 {
            get {
                return ResourceManager.GetString("BLEPairingWizard_HiNotPaired_Instruction2", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_ShowMeHow_Button {
            get {
                return ResourceManager.GetString("BLEPairingWizard_ShowMeHow_Button", resourceCulture);
            }
        }
        
        public static string BLEPairingWizard_PhoneSettings_Button {
            get {
                return ResourceManager.GetString("BLEPairingWizard_PhoneSettings_Button", resourceCulture);
            }
        }
        
        public static string QRCodeScanFailurePage_FailureHeader {
            get {
                return ResourceManager.GetString("QRCodeScanFailurePage_FailureHeader", resourceCulture);
            }
        }
        
        public static string QRCodeScanFailurePage_FailureMessage {
            get {
                return ResourceManager.GetString("QRCodeScanFailurePage_FailureMessage", resourceCulture);
            }
        }
        
        public static string QRCodeScanFailurePage_FailureTitle {
            get {
                return ResourceManager.GetString("QRCodeScanFailurePage_FailureTitle", resourceCulture);
            }
        }
        
        public static string QRCodeScanFailurePage_RetryButton {
            get {
                return ResourceManager.GetString("QRCodeScanFailurePage_RetryButton", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_SystemVolumeTitle {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_SystemVolumeTitle", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_SystemVolumeTitleLow {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_SystemVolumeTitleLow", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_SystemVolumeLowMessage {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_SystemVolumeLowMessage", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_SystemVolumeHighMessage {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_SystemVolumeHighMessage", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_SystemVolumeSubHeader {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_SystemVolumeSubHeader", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_AcceptButton {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_AcceptButton", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_External_Title {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_External_Title", resourceCulture);
            }
        }
        
        public static string SystemVolumeNotification_External_Description {
            get {
                return ResourceManager.GetString("SystemVolumeNotification_External_Description", resourceCulture);
            }
        }
        
        public static string BLEConnectionSelection_TitleText {
            get {
                return ResourceManager.GetString("BLEConnectionSelection_TitleText", resourceCulture);
            }
        }
        
        public static string BLEConnectionSelection_NoButton_SubText {
            get {
                return ResourceManager.GetString("BLEConnectionSelection_NoButton_SubText", resourceCulture);
            }
        }
        
        public static string BLEConnectionSelection_IDonotKnow_Button {
            get {
                return ResourceManager.GetString("BLEConnectionSelection_IDonotKnow_Button", resourceCulture);
            }
        }
        
        public static string StatusWindow_Title {
            get {
                return ResourceManager.GetString("StatusWindow_Title", resourceCulture);
            }
        }
        
        public static string StatusWindow_ConnectionTitle {
            get {
                return ResourceManager.GetString("StatusWindow_ConnectionTitle", resourceCulture);
            }
        }
        
        public static string StatusWindow_BluetoothConnected {
            get {
                return ResourceManager.GetString("StatusWindow_BluetoothConnected", resourceCulture);
            }
        }
        
        public static string StatusWindow_BluetoothDisconnected {
            get {
                return ResourceManager.GetString("StatusWindow_BluetoothDisconnected", resourceCulture);
            }
        }
        
        public static string StatusWindow_BluetoothReconnecting {
            get {
                return ResourceManager.GetString("StatusWindow_BluetoothReconnecting", resourceCulture);
            }
        }
        
        public static string StatusWindow_BluetoothReconnectingAttemptExceeded {
            get {
                return ResourceManager.GetString("StatusWindow_BluetoothReconnectingAttemptExceeded", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryTitle {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryTitle", resourceCulture);
            }
        }
        
        public static string StatusWindow_LeftBatteryTitle {
            get {
                return ResourceManager.GetString("StatusWindow_LeftBatteryTitle", resourceCulture);
            }
        }
        
        public static string StatusWindow_RightBatteryTitle {
            get {
                return ResourceManager.GetString("StatusWindow_RightBatteryTitle", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevelFull {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevelFull", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevelMedium {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevelMedium", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevelLow {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevelLow", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevelEmpty {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevelEmpty", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevelCritical {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevelCritical", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevelNoInfo {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevelNoInfo", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Title {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Title", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Description {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Description", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_1beep {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_1beep", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Low {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Low", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_2beeps {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_2beeps", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_Medium {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_Medium", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_3beeps {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_3beeps", resourceCulture);
            }
        }
        
        public static string StatusWindow_BatteryLevel_High {
            get {
                return ResourceManager.GetString("StatusWindow_BatteryLevel_High", resourceCulture);
            }
        }
        
        public static string HICategorySelection_PageTitle {
            get {
                return ResourceManager.GetString("HICategorySelection_PageTitle", resourceCulture);
            }
        }
        
        public static string HICategorySelection_TitleText {
            get {
                return ResourceManager.GetString("HICategorySelection_TitleText", resourceCulture);
            }
        }
        
        public static string HICategorySelection_BehindTheEar {
            get {
                return ResourceManager.GetString("HICategorySelection_BehindTheEar", resourceCulture);
            }
        }
        
        public static string HICategorySelection_BehindTheEarText {
            get {
                return ResourceManager.GetString("HICategorySelection_BehindTheEarText", resourceCulture);
            }
        }
        
        public static string HICategorySelection_InEar {
            get {
                return ResourceManager.GetString("HICategorySelection_InEar", resourceCulture);
            }
        }
        
        public static string HICategorySelection_InEarText {
            get {
                return ResourceManager.GetString("HICategorySelection_InEarText", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Step1 {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Step1", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Step2 {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Step2", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Header {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Header", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Step1Text {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Step1Text", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Step2Text {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Step2Text", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_PairingFailed_Header {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_PairingFailed_Header", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_PairingFailed_SubText {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_PairingFailed_SubText", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_PairingFailed_Option_Ring {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_PairingFailed_Option_Ring", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_PairingFailed_Option_Media {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_PairingFailed_Option_Media", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_Help_Title {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_Help_Title", resourceCulture);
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
        
        public static string AcousticConnectionInstruction_ConnectNow_Button {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_ConnectNow_Button", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_DNDTitle_AndroidOnly {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_DNDTitle_AndroidOnly", resourceCulture);
            }
        }
        
        public static string AcousticConnectionInstruction_DNDMessage_AndroidOnly {
            get {
                return ResourceManager.GetString("AcousticConnectionInstruction_DNDMessage_AndroidOnly", resourceCulture);
            }
        }
        
        public static string AcousticConnectionConfirmation_HeadingText {
            get {
                return ResourceManager.GetString("AcousticConnectionConfirmation_HeadingText", resourceCulture);
            }
        }
        
        public static string AcousticConnectionConfirmation_SubText1 {
            get {
                return ResourceManager.GetString("AcousticConnectionConfirmation_SubText1", resourceCulture);
            }
        }
        
        public static string AcousticConnectionConfirmation_SubText2 {
            get {
                return ResourceManager.GetString("AcousticConnectionConfirmation_SubText2", resourceCulture);
            }
        }
        
        public static string ConnectionSuccess_Message {
            get {
                return ResourceManager.GetString("ConnectionSuccess_Message", resourceCulture);
            }
        }
        
        public static string ConnectionSuccess_SubText {
            get {
                return ResourceManager.GetString("ConnectionSuccess_SubText", resourceCulture);
            }
        }
        
        public static string ConnectionSuccess_ButtonText {
            get {
                return ResourceManager.GetString("ConnectionSuccess_ButtonText", resourceCulture);
            }
        }
        
        public static string ConnectionSuccess_Firware_Validation_Failed_Message {
            get {
                return ResourceManager.GetString("ConnectionSuccess_Firware_Validation_Failed_Message", resourceCulture);
            }
        }
        
        public static string Control {
            get {
                return ResourceManager.GetString("Control", resourceCulture);
            }
        }
        
        public static string HearingProgram_Title {
            get {
                return ResourceManager.GetString("HearingProgram_Title", resourceCulture);
            }
        }
        
        public static string HearingProgramLabel {
            get {
                return ResourceManager.GetString("HearingProgramLabel", resourceCulture);
            }
        }
        
        public static string Audiologist {
            get {
                return ResourceManager.GetString("Audiologist", resourceCulture);
            }
        }
        
        public static string Training {
            get {
                return ResourceManager.GetString("Training", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string Statistics {
            get {
                return ResourceManager.GetString("Statistics", resourceCulture);
            }
        }
        
        public static string ControlPage_Title {
            get {
                return ResourceManager.GetString("ControlPage_Title", resourceCulture);
            }
        }
        
        public static string AudiologistPage_Title {
            get {
                return ResourceManager.GetString("AudiologistPage_Title", resourceCulture);
            }
        }
        
        public static string TrainingPage_Title {
            get {
                return ResourceManager.GetString("TrainingPage_Title", resourceCulture);
            }
        }
        
        public static string SettingsPage_Title {
            get {
                return ResourceManager.GetString("SettingsPage_Title", resourceCulture);
            }
        }
        
        public static string StatisticsPage_Title {
            get {
                return ResourceManager.GetString("StatisticsPage_Title", resourceCulture);
            }
        }
        
        public static string VolumePage_Title {
            get {
                return ResourceManager.GetString("VolumePage_Title", resourceCulture);
            }
        }
        
        public static string TinnitusPage_Title {
            get {
                return ResourceManager.GetString("TinnitusPage_Title", resourceCulture);
            }
        }
        
        public static string NormeVan_Title {
            get {
                return ResourceManager.GetString("NormeVan_Title", resourceCulture);
            }
        }
        
        public static string Universal {
            get {
                return ResourceManager.GetString("Universal", resourceCulture);
            }
        }
        
        public static string Tinnitus {
            get {
                return ResourceManager.GetString("Tinnitus", resourceCulture);
            }
        }
        
        public static string Program1 {
            get {
                return ResourceManager.GetString("Program1", resourceCulture);
            }
        }
        
        public static string Program2 {
            get {
                return ResourceManager.GetString("Program2", resourceCulture);
            }
        }
        
        public static string Program3 {
            get {
                return ResourceManager.GetString("Program3", resourceCulture);
            }
        }
        
        public static string Program4 {
            get {
                return ResourceManager.GetString("Program4", resourceCulture);
            }
        }
        
        public static string Program5 {
            get {
                return ResourceManager.GetString("Program5", resourceCulture);
            }
        }
        
        public static string Program6 {
            get {
                return ResourceManager.GetString("Program6", resourceCulture);
            }
        }
        
        public static string Program_Noisy_Environment {
            get {
                return ResourceManager.GetString("Program_Noisy_Environment", resourceCulture);
            }
        }
        
        public static string Program_Phone_Acoustically {
            get {
                return ResourceManager.GetString("Program_Phone_Acoustically", resourceCulture);
            }
        }
        
        public static string Program_Phone_mT {
            get {
                return ResourceManager.GetString("Program_Phone_mT", resourceCulture);
            }
        }
        
        public static string Program_Bluetooth_Phone {
            get {
                return ResourceManager.GetString("Program_Bluetooth_Phone", resourceCulture);
            }
        }
        
        public static string Program_Music {
            get {
                return ResourceManager.GetString("Program_Music", resourceCulture);
            }
        }
        
        public static string Program_TV {
            get {
                return ResourceManager.GetString("Program_TV", resourceCulture);
            }
        }
        
        public static string Program_Outdoor_Sport {
            get {
                return ResourceManager.GetString("Program_Outdoor_Sport", resourceCulture);
            }
        }
        
        public static string Program_Privacy {
            get {
                return ResourceManager.GetString("Program_Privacy", resourceCulture);
            }
        }
        
        public static string Program_Tinnitus {
            get {
                return ResourceManager.GetString("Program_Tinnitus", resourceCulture);
            }
        }
        
        public static string Program_Induction_Loop {
            get {
                return ResourceManager.GetString("Program_Induction_Loop", resourceCulture);
            }
        }
        
        public static string Program_Stroll {
            get {
                return ResourceManager.GetString("Program_Stroll", resourceCulture);
            }
        }
        
        public static string Program_Streaming_Audio {
            get {
                return ResourceManager.GetString("Program_Streaming_Audio", resourceCulture);
            }
        }
        
        public static string Program_easyTek_FM {
            get {
                return ResourceManager.GetString("Program_easyTek_FM", resourceCulture);
            }
        }
        
        public static string Program_Audio_Input {
            get {
                return ResourceManager.GetString("Program_Audio_Input", resourceCulture);
            }
        }
        
        public static string Program_Phones_MT {
            get {
                return ResourceManager.GetString("Program_Phones_MT", resourceCulture);
            }
        }
        
        public static string Program_Phone_T {
            get {
                return ResourceManager.GetString("Program_Phone_T", resourceCulture);
            }
        }
        
        public static string Program_Induction_Loop_T {
            get {
                return ResourceManager.GetString("Program_Induction_Loop_T", resourceCulture);
            }
        }
        
        public static string Program_Dereverberation {
            get {
                return ResourceManager.GetString("Program_Dereverberation", resourceCulture);
            }
        }
        
        public static string Program_Cross_Phone {
            get {
                return ResourceManager.GetString("Program_Cross_Phone", resourceCulture);
            }
        }
        
        public static string Program_Home_Listening {
            get {
                return ResourceManager.GetString("Program_Home_Listening", resourceCulture);
            }
        }
        
        public static string Program_Live_Listening {
            get {
                return ResourceManager.GetString("Program_Live_Listening", resourceCulture);
            }
        }
        
        public static string Program_Making_Music {
            get {
                return ResourceManager.GetString("Program_Making_Music", resourceCulture);
            }
        }
        
        public static string Program_Music_Plus_HD {
            get {
                return ResourceManager.GetString("Program_Music_Plus_HD", resourceCulture);
            }
        }
        
        public static string Program_Ear_Protection {
            get {
                return ResourceManager.GetString("Program_Ear_Protection", resourceCulture);
            }
        }
        
        public static string MainVolume {
            get {
                return ResourceManager.GetString("MainVolume", resourceCulture);
            }
        }
        
        public static string TinnitusMasker {
            get {
                return ResourceManager.GetString("TinnitusMasker", resourceCulture);
            }
        }
        
        public static string SoundBalance {
            get {
                return ResourceManager.GetString("SoundBalance", resourceCulture);
            }
        }
        
        public static string Treble {
            get {
                return ResourceManager.GetString("Treble", resourceCulture);
            }
        }
        
        public static string Bass {
            get {
                return ResourceManager.GetString("Bass", resourceCulture);
            }
        }
        
        public static string Softer {
            get {
                return ResourceManager.GetString("Softer", resourceCulture);
            }
        }
        
        public static string Sharper {
            get {
                return ResourceManager.GetString("Sharper", resourceCulture);
            }
        }
        
        public static string DirectionalHearing {
            get {
                return ResourceManager.GetString("DirectionalHearing", resourceCulture);
            }
        }
        
        public static string SpeechFocus {
            get {
                return ResourceManager.GetString("SpeechFocus", resourceCulture);
            }
        }
        
        public static string RelaxMode {
            get {
                return ResourceManager.GetString("RelaxMode", resourceCulture);
            }
        }
        
        public static string Fallback_Mode_Streaming_Title {
            get {
                return ResourceManager.GetString("Fallback_Mode_Streaming_Title", resourceCulture);
            }
        }
        
        public static string Fallback_Mode_Streaming_Description {
            get {
                return ResourceManager.GetString("Fallback_Mode_Streaming_Description", resourceCulture);
            }
        }
        
        public static string Not_Connected_Title {
            get {
                return ResourceManager.GetString("Not_Connected_Title", resourceCulture);
            }
        }
        
        public static string No_Connection_Active {
            get {
                return ResourceManager.GetString("No_Connection_Active", resourceCulture);
            }
        }
        
        public static string No_Connection_Active_Message {
            get {
                return ResourceManager.GetString("No_Connection_Active_Message", resourceCulture);
            }
        }
        
        public static string No_Connection_Active_Illustration {
            get {
                return ResourceManager.GetString("No_Connection_Active_Illustration", resourceCulture);
            }
        }
        
        public static string No_Connection_Active_More {
            get {
                return ResourceManager.GetString("No_Connection_Active_More", resourceCulture);
            }
        }
        
        public static string Connected_Streaming_Title {
            get {
                return ResourceManager.GetString("Connected_Streaming_Title", resourceCulture);
            }
        }
        
        public static string Connection_Streaming_Active_TVBox {
            get {
                return ResourceManager.GetString("Connection_Streaming_Active_TVBox", resourceCulture);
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
        
        public static string Connect_StreamLine_TV {
            get {
                return ResourceManager.GetString("Connect_StreamLine_TV", resourceCulture);
            }
        }
        
        public static string Disconnect_StreamLine_TV {
            get {
                return ResourceManager.GetString("Disconnect_StreamLine_TV", resourceCulture);
            }
        }
        
        public static string Streaming_Phone_call {
            get {
                return ResourceManager.GetString("Streaming_Phone_call", resourceCulture);
            }
        }
        
        public static string Streaming_IOS_ABLE_Title {
            get {
                return ResourceManager.GetString("Streaming_IOS_ABLE_Title", resourceCulture);
            }
        }
        
        public static string Streaming_IOS_ABLE_Description {
            get {
                return ResourceManager.GetString("Streaming_IOS_ABLE_Description", resourceCulture);
            }
        }
        
        public static string Streaming_ASHA_Title {
            get {
                return ResourceManager.GetString("Streaming_ASHA_Title", resourceCulture);
            }
        }
        
        public static string Streaming_ASHA_Description {
            get {
                return ResourceManager.GetString("Streaming_ASHA_Description", resourceCulture);
            }
        }
        
        public static string ProgramSelector_HeaderText {
            get {
                return ResourceManager.GetString("ProgramSelector_HeaderText", resourceCulture);
            }
        }
        
        public static string ProgramSelector_Program1 {
            get {
                return ResourceManager.GetString("ProgramSelector_Program1", resourceCulture);
            }
        }
        
        public static string ProgramSelector_Program2 {
            get {
                return ResourceManager.GetString("ProgramSelector_Program2", resourceCulture);
            }
        }
        
        public static string ProgramSelector_Program3 {
            get {
                return ResourceManager.GetString("ProgramSelector_Program3", resourceCulture);
            }
        }
        
        public static string ProgramSelector_Program4 {
            get {
                return ResourceManager.GetString("ProgramSelector_Program4", resourceCulture);
            }
        }
        
        public static string ProgramSelector_Program5 {
            get {
                return ResourceManager.GetString("ProgramSelector_Program5", resourceCulture);
            }
        }
        
        public static string ProgramSelector_Program6 {
            get {
                return ResourceManager.GetString("ProgramSelector_Program6", resourceCulture);
            }
        }
        
        public static string ProgramSelector_IDontKnow {
            get {
                return ResourceManager.GetString("ProgramSelector_IDontKnow", resourceCulture);
            }
        }
        
        public static string ProgramConfiguration_ConfirmButton {
            get {
                return ResourceManager.GetString("ProgramConfiguration_ConfirmButton", resourceCulture);
            }
        }
        
        public static string ProgramConfiguration_Header {
            get {
                return ResourceManager.GetString("ProgramConfiguration_Header", resourceCulture);
            }
        }
        
        public static string ProgramConfiguration_MultipleChoicePossible {
            get {
                return ResourceManager.GetString("ProgramConfiguration_MultipleChoicePossible", resourceCulture);
            }
        }
        
        public static string DirectionalHearingConfiguration_Header {
            get {
                return ResourceManager.GetString("DirectionalHearingConfiguration_Header", resourceCulture);
            }
        }
        
        public static string ProgramConfigHelp_Text {
            get {
                return ResourceManager.GetString("ProgramConfigHelp_Text", resourceCulture);
            }
        }
        
        public static string ProgramConfigHelp_SubText {
            get {
                return ResourceManager.GetString("ProgramConfigHelp_SubText", resourceCulture);
            }
        }
        
        public static string ProgramConfigHelp_UnderstoodButton {
            get {
                return ResourceManager.GetString("ProgramConfigHelp_UnderstoodButton", resourceCulture);
            }
        }
        
        public static string TinnitusProgramSelection_Title {
            get {
                return ResourceManager.GetString("TinnitusProgramSelection_Title", resourceCulture);
            }
        }
        
        public static string TinnitusProgramSelection_Message {
            get {
                return ResourceManager.GetString("TinnitusProgramSelection_Message", resourceCulture);
            }
        }
        
        public static string Imprint {
            get {
                return ResourceManager.GetString("Imprint", resourceCulture);
            }
        }
        
        public static string Versions {
            get {
                return ResourceManager.GetString("Versions", resourceCulture);
            }
        }
        
        public static string LegalNotice {
            get {
                return ResourceManager.GetString("LegalNotice", resourceCulture);
            }
        }
        
        public static string Fallback_Mode_Title {
            get {
                return ResourceManager.GetString("Fallback_Mode_Title", resourceCulture);
            }
        }
        
        public static string Streaming_Going_On_Message {
            get {
                return ResourceManager.GetString("Streaming_Going_On_Message", resourceCulture);
            }
        }
        
        public static string AcousticTone_PhoneCallAlert_Dissmiss_Forever {
            get {
                return ResourceManager.GetString("AcousticTone_PhoneCallAlert_Dissmiss_Forever", resourceCulture);
            }
        }
        
        public static string AcousticVolumeAlert_LowVolume_Title {
            get {
                return ResourceManager.GetString("AcousticVolumeAlert_LowVolume_Title", resourceCulture);
            }
        }
        
        public static string AcousticVolumeAlert_LowVolume_Description {
            get {
                return ResourceManager.GetString("AcousticVolumeAlert_LowVolume_Description", resourceCulture);
            }
        }
        
        public static string AcousticVolumeAlert_HighVolume_Title {
            get {
                return ResourceManager.GetString("AcousticVolumeAlert_HighVolume_Title", resourceCulture);
            }
        }
        
        public static string AcousticVolumeAlert_HighVolume_Description {
            get {
                return ResourceManager.GetString("AcousticVolumeAlert_HighVolume_Description", resourceCulture);
            }
        }
        
        public static string PairingPage_Title {
            get {
                return ResourceManager.GetString("PairingPage_Title", resourceCulture);
            }
        }
        
        public static string VersionButton_Text {
            get {
                return ResourceManager.GetString("VersionButton_Text", resourceCulture);
            }
        }
        
        public static string AppSettingsButton_Text {
            get {
                return ResourceManager.GetString("AppSettingsButton_Text", resourceCulture);
            }
        }
        
        public static string HearingAidSettingsButton_Text {
            get {
                return ResourceManager.GetString("HearingAidSettingsButton_Text", resourceCulture);
            }
        }
        
        public static string ImprintButton_Text {
            get {
                return ResourceManager.GetString("ImprintButton_Text", resourceCulture);
            }
        }
        
        public static string HelpButtonText {
            get {
                return ResourceManager.GetString("HelpButtonText", resourceCulture);
            }
        }
        
        public static string Help_Title {
            get {
                return ResourceManager.GetString("Help_Title", resourceCulture);
            }
        }
        
        public static string Help_FAQ {
            get {
                return ResourceManager.GetString("Help_FAQ", resourceCulture);
            }
        }
        
        public static string Help_Contact_Us {
            get {
                return ResourceManager.GetString("Help_Contact_Us", resourceCulture);
            }
        }
        
        public static string Help_Acoustic_commands_Output_level {
            get {
                return ResourceManager.GetString("Help_Acoustic_commands_Output_level", resourceCulture);
            }
        }
        
        public static string Navigation_Back_Title {
            get {
                return ResourceManager.GetString("Navigation_Back_Title", resourceCulture);
            }
        }
        
        public static string Navigation_Cancel_Title {
            get {
                return ResourceManager.GetString("Navigation_Cancel_Title", resourceCulture);
            }
        }
        
        public static string HearingAidSupportPage_Title {
            get {
                return ResourceManager.GetString("HearingAidSupportPage_Title", resourceCulture);
            }
        }
        
        public static string HearingAidSupportPage_Yes_Title {
            get {
                return ResourceManager.GetString("HearingAidSupportPage_Yes_Title", resourceCulture);
            }
        }
        
        public static string HearingAidSupportPage_No_Title {
            get {
                return ResourceManager.GetString("HearingAidSupportPage_No_Title", resourceCulture);
            }
        }
        
        public static string HearingAidSupportPage_No_Subtitle {
            get {
                return ResourceManager.GetString("HearingAidSupportPage_No_Subtitle", resourceCulture);
            }
        }
        
        public static string HearingAidSupportPage_IDontKnow_Title {
            get {
                return ResourceManager.GetString("HearingAidSupportPage_IDontKnow_Title", resourceCulture);
            }
        }
        
        public static string ConnectNowPage_Title {
            get {
                return ResourceManager.GetString("ConnectNowPage_Title", resourceCulture);
            }
        }
        
        public static string ConnectNowPage_Subtitle {
            get {
                return ResourceManager.GetString("ConnectNowPage_Subtitle", resourceCulture);
            }
        }
        
        public static string ConnectNowPage_Instruction1 {
            get {
                return ResourceManager.GetString("ConnectNowPage_Instruction1", resourceCulture);
            }
        }
        
        public static string ConnectNowPage_Instruction2 {
            get {
                return ResourceManager.GetString("ConnectNowPage_Instruction2", resourceCulture);
            }
        }
        
        public static string ConnectNowPage_Instruction3 {
            get {
                return ResourceManager.GetString("ConnectNowPage_Instruction3", resourceCulture);
            }
        }
        
        public static string ConnectNowPage_Button_Title {
            get {
                return ResourceManager.GetString("ConnectNowPage_Button_Title", resourceCulture);
            }
        }
        
        public static string ConnectingStatusPage_Title {
            get {
                return ResourceManager.GetString("ConnectingStatusPage_Title", resourceCulture);
            }
        }
        
        public static string ConnectingStatusPage_Subtitle1 {
            get {
                return ResourceManager.GetString("ConnectingStatusPage_Subtitle1", resourceCulture);
            }
        }
        
        public static string ConnectingStatusPage_Subtitle2 {
            get {
                return ResourceManager.GetString("ConnectingStatusPage_Subtitle2", resourceCulture);
            }
        }
        
        public static string ConnectingStatusPage_Retry {
            get {
                return ResourceManager.GetString("ConnectingStatusPage_Retry", resourceCulture);
            }
        }
        
        public static string VersionsPage_Title {
            get {
                return ResourceManager.GetString("VersionsPage_Title", resourceCulture);
            }
        }
        
        public static string AppVersionInfoButton_Text {
            get {
                return ResourceManager.GetString("AppVersionInfoButton_Text", resourceCulture);
            }
        }
        
        public static string HIVersionInfoButton_Text {
            get {
                return ResourceManager.GetString("HIVersionInfoButton_Text", resourceCulture);
            }
        }
        
        public static string AppSettingsPage_Title {
            get {
                return ResourceManager.GetString("AppSettingsPage_Title", resourceCulture);
            }
        }
        
        public static string RateTheAppButton_Text {
            get {
                return ResourceManager.GetString("RateTheAppButton_Text", resourceCulture);
            }
        }
        
        public static string Usage_Statistics_Text {
            get {
                return ResourceManager.GetString("Usage_Statistics_Text", resourceCulture);
            }
        }
        
        public static string Usage_Statistics_Message {
            get {
                return ResourceManager.GetString("Usage_Statistics_Message", resourceCulture);
            }
        }
        
        public static string PairHearingAidsButton_Text {
            get {
                return ResourceManager.GetString("PairHearingAidsButton_Text", resourceCulture);
            }
        }
        
        public static string ConnectToTelecare_Text {
            get {
                return ResourceManager.GetString("ConnectToTelecare_Text", resourceCulture);
            }
        }
        
        public static string Language_Text {
            get {
                return ResourceManager.GetString("Language_Text", resourceCulture);
            }
        }
        
        public static string Language_Title {
            get {
                return ResourceManager.GetString("Language_Title", resourceCulture);
            }
        }
        
        public static string Language_English {
            get {
                return ResourceManager.GetString("Language_English", resourceCulture);
            }
        }
        
        public static string Language_German {
            get {
                return ResourceManager.GetString("Language_German", resourceCulture);
            }
        }
        
        public static string Language_Chinese {
            get {
                return ResourceManager.GetString("Language_Chinese", resourceCulture);
            }
        }
        
        public static string Language_Taiwanese {
            get {
                return ResourceManager.GetString("Language_Taiwanese", resourceCulture);
            }
        }
        
        public static string Language_Japanese {
            get {
                return ResourceManager.GetString("Language_Japanese", resourceCulture);
            }
        }
        
        public static string Language_Dutch {
            get {
                return ResourceManager.GetString("Language_Dutch", resourceCulture);
            }
        }
        
        public static string Language_Italian {
            get {
                return ResourceManager.GetString("Language_Italian", resourceCulture);
            }
        }
        
        public static string Language_Spanish {
            get {
                return ResourceManager.GetString("Language_Spanish", resourceCulture);
            }
        }
        
        public static string Language_French {
            get {
                return ResourceManager.GetString("Language_French", resourceCulture);
            }
        }
        
        public static string Language_Norwegian {
            get {
                return ResourceManager.GetString("Language_Norwegian", resourceCulture);
            }
        }
        
        public static string Language_Turkish {
            get {
                return ResourceManager.GetString("Language_Turkish", resourceCulture);
            }
        }
        
        public static string Language_Czech {
            get {
                return ResourceManager.GetString("Language_Czech", resourceCulture);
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
        
        public static string Language_Danish {
            get {
                return ResourceManager.GetString("Language_Danish", resourceCulture);
            }
        }
        
        public static string Language_Swedish {
            get {
                return ResourceManager.GetString("Language_Swedish", resourceCulture);
            }
        }
        
        public static string Language_Russian {
            get {
                return ResourceManager.GetString("Language_Russian", resourceCulture);
            }
        }
        
        public static string Language_Korean {
            get {
                return ResourceManager.GetString("Language_Korean", resourceCulture);
            }
        }
        
        public static string Language_Hungarian {
            get {
                return ResourceManager.GetString("Language_Hungarian", resourceCulture);
            }
        }
        
        public static string Language_Finnish {
            get {
                return ResourceManager.GetString("Language_Finnish", resourceCulture);
            }
        }
        
        public static string Language_Thai {
            get {
                return ResourceManager.GetString("Language_Thai", resourceCulture);
            }
        }
        
        public static string Language_PleaseWait {
            get {
                return ResourceManager.GetString("Language_PleaseWait", resourceCulture);
            }
        }
        
        public static string Language_Change_Message {
            get {
                return ResourceManager.GetString("Language_Change_Message", resourceCulture);
            }
        }
        
        public static string Language_MixedLanguage {
            get {
                return ResourceManager.GetString("Language_MixedLanguage", resourceCulture);
            }
        }
        
        public static string HearingAidSettingsPage_Title {
            get {
                return ResourceManager.GetString("HearingAidSettingsPage_Title", resourceCulture);
            }
        }
        
        public static string HearingAidSettings_AlertText {
            get {
                return ResourceManager.GetString("HearingAidSettings_AlertText", resourceCulture);
            }
        }
        
        public static string HearingAidSettings_BluetoothMode {
            get {
                return ResourceManager.GetString("HearingAidSettings_BluetoothMode", resourceCulture);
            }
        }
        
        public static string HearingAidSettings_BluetoothMode_TurnOn {
            get {
                return ResourceManager.GetString("HearingAidSettings_BluetoothMode_TurnOn", resourceCulture);
            }
        }
        
        public static string HearingAidSettings_BluetoothMode_TurnOff {
            get {
                return ResourceManager.GetString("HearingAidSettings_BluetoothMode_TurnOff", resourceCulture);
            }
        }
        
        public static string Motion_Sensor_Text {
            get {
                return ResourceManager.GetString("Motion_Sensor_Text", resourceCulture);
            }
        }
        
        public static string Motion_Sensor_Disclaimer {
            get {
                return ResourceManager.GetString("Motion_Sensor_Disclaimer", resourceCulture);
            }
        }
        
        public static string LegalNoticeButton_Text {
            get {
                return ResourceManager.GetString("LegalNoticeButton_Text", resourceCulture);
            }
        }
        
        public static string IntendedUseButton_Text {
            get {
                return ResourceManager.GetString("IntendedUseButton_Text", resourceCulture);
            }
        }
        
        public static string PrivacyPolicyButton_Text {
            get {
                return ResourceManager.GetString("PrivacyPolicyButton_Text", resourceCulture);
            }
        }
        
        public static string TermsAndConditionsButton_Text {
            get {
                return ResourceManager.GetString("TermsAndConditionsButton_Text", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_Heading {
            get {
                return ResourceManager.GetString("PrivacyPolicy_Heading", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading1_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading1_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading1_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading1_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading2_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading2_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading2_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading2_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading3_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading3_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading4 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading4", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading4_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading4_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading4_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading4_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading4_Msg3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading4_Msg3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading4_Msg4 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading4_Msg4", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading4_Msg5 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading4_Msg5", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading5 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading5", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading5_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading5_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading5_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading5_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading5_Msg3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading5_Msg3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading6_New {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading6_New", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading6_New_MsgBold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading6_New_MsgBold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading6_New_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading6_New_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading6_New_Msg2Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading6_New_Msg2Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading6_New_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading6_New_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading6 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading6", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading6_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading6_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading7 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading7", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading7_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading7_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading8 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading8", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading8_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading8_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_Subheading8_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_Subheading8_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_MsgBold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_MsgBold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_Msg2Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_Msg2Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_Msg3Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_Msg3Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_Msg3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_Msg3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_Msg4Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_Msg4Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading9_Msg4 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading9_Msg4", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading10 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading10", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading10_MsgBold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading10_MsgBold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading10_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading10_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading10_Msg2Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading10_Msg2Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading10_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading10_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading1_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading1_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading1_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading1_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading2_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading2_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading3_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading3_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading3_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading3_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading3_Msg3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading3_Msg3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading4 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading4", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading11_SubSubHeading4_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading11_SubSubHeading4_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading12 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading12", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading12_Msg {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading12_Msg", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_MsgBold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_MsgBold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg2Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg2Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg3Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg3Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg4Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg4Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg4 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg4", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg5Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg5Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg5 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg5", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg6Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg6Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg6 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg6", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg7Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg7Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg7 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg7", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg8Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg8Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg8 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg8", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg9Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg9Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg9 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg9", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg10Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg10Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg11Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg11Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_Msg11 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_Msg11", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1_Msg3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1_Msg3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1_Msg4 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1_Msg4", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1_Msg5 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1_Msg5", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1_Msg6 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1_Msg6", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading13_SubSubHeading1_Msg7 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading13_SubSubHeading1_Msg7", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading14 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading14", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading14_Msg1 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading14_Msg1", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading14_Msg2 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading14_Msg2", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading14_Msg3 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading14_Msg3", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_SubHeading14_Msg4 {
            get {
                return ResourceManager.GetString("PrivacyPolicy_SubHeading14_Msg4", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_AddressMsg1Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_AddressMsg1Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_AddressMsg2Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_AddressMsg2Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_AddressMsg3Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_AddressMsg3Bold", resourceCulture);
            }
        }
        
        public static string PrivacyPolicy_AddressMsg4Bold {
            get {
                return ResourceManager.GetString("PrivacyPolicy_AddressMsg4Bold", resourceCulture);
            }
        }
        
        public static string Terms_of_use {
            get {
                return ResourceManager.GetString("Terms_of_use", resourceCulture);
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
        
        public static string AppInfo_Title {
            get {
                return ResourceManager.GetString("AppInfo_Title", resourceCulture);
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
        
        public static string AppInfo_Volume_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Volume_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Listening_Situation_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Listening_Situation_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_SpatialConfigurator_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_SpatialConfigurator_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_SoundBalance_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_SoundBalance_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Battery_Status_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Battery_Status_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_External_audio_sources_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_External_audio_sources_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Intended_Use_text5 {
            get {
                return ResourceManager.GetString("AppInfo_Intended_Use_text5", resourceCulture);
            }
        }
        
        public static string AppInfo_Connection_Status_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Connection_Status_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Motion_Sensor_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Motion_Sensor_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Sound_Exposure_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Sound_Exposure_ListItem", resourceCulture);
            }
        }
        
        public static string AppInfo_Listening_Efforts_ListItem {
            get {
                return ResourceManager.GetString("AppInfo_Listening_Efforts_ListItem", resourceCulture);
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
        
        public static string AppInfo_Device_Compatibility_Text1_ios_only {
            get {
                return ResourceManager.GetString("AppInfo_Device_Compatibility_Text1_ios_only", resourceCulture);
            }
        }
        
        public static string AppInfo_Device_Compatibility_Text1_AndroidOnly {
            get {
                return ResourceManager.GetString("AppInfo_Device_Compatibility_Text1_AndroidOnly", resourceCulture);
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
        
        public static string CorporateInformation_Heading2_Title1 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Title1", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Intro_1 {
            get {
                return ResourceManager.GetString("DigitalAssistant_Intro_1", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Intro_2 {
            get {
                return ResourceManager.GetString("DigitalAssistant_Intro_2", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_LeaveChat {
            get {
                return ResourceManager.GetString("DigitalAssistant_LeaveChat", resourceCulture);
            }
        }
        
        public static string CrosBiCrosView_CrosLeft {
            get {
                return ResourceManager.GetString("CrosBiCrosView_CrosLeft", resourceCulture);
            }
        }
        
        public static string CrosBiCrosView_CrosRight {
            get {
                return ResourceManager.GetString("CrosBiCrosView_CrosRight", resourceCulture);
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
        
        public static string DigitalAssistant_ProgramUpdateTitle {
            get {
                return ResourceManager.GetString("DigitalAssistant_ProgramUpdateTitle", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_ProgramUpdateStarted {
            get {
                return ResourceManager.GetString("DigitalAssistant_ProgramUpdateStarted", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2_Msg1 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Msg1", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2_Title2 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Title2", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading2_Msg2 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading2_Msg2", resourceCulture);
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
        
        public static string CorporateInformation_Heading3_UDI {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3_UDI", resourceCulture);
            }
        }
        
        public static string CorporateInformation_Heading3_Msg4 {
            get {
                return ResourceManager.GetString("CorporateInformation_Heading3_Msg4", resourceCulture);
            }
        }
        
        public static string DirectionalHearing_PageTitle {
            get {
                return ResourceManager.GetString("DirectionalHearing_PageTitle", resourceCulture);
            }
        }
        
        public static string DirectionalHearing_Auto_Button {
            get {
                return ResourceManager.GetString("DirectionalHearing_Auto_Button", resourceCulture);
            }
        }
        
        public static string DiscoveredDevicesLoadingText {
            get {
                return ResourceManager.GetString("DiscoveredDevicesLoadingText", resourceCulture);
            }
        }
        
        public static string DiscoveredDevicesScanningText {
            get {
                return ResourceManager.GetString("DiscoveredDevicesScanningText", resourceCulture);
            }
        }
        
        public static string DiscoveredDevices_StatusAlert_Title {
            get {
                return ResourceManager.GetString("DiscoveredDevices_StatusAlert_Title", resourceCulture);
            }
        }
        
        public static string DiscoveredDevices_LocationPermissionText {
            get {
                return ResourceManager.GetString("DiscoveredDevices_LocationPermissionText", resourceCulture);
            }
        }
        
        public static string DiscoveredDevices_StoragePermissionText {
            get {
                return ResourceManager.GetString("DiscoveredDevices_StoragePermissionText", resourceCulture);
            }
        }
        
        public static string DiscoveredDevicesPairingText {
            get {
                return ResourceManager.GetString("DiscoveredDevicesPairingText", resourceCulture);
            }
        }
        
        public static string DiscoveredDevicesConnectingText {
            get {
                return ResourceManager.GetString("DiscoveredDevicesConnectingText", resourceCulture);
            }
        }
        
        public static string TrainingView_LessonsAlertText {
            get {
                return ResourceManager.GetString("TrainingView_LessonsAlertText", resourceCulture);
            }
        }
        
        public static string TrainingView_DailySatisfactionAlertText {
            get {
                return ResourceManager.GetString("TrainingView_DailySatisfactionAlertText", resourceCulture);
            }
        }
        
        public static string ModuleOne {
            get {
                return ResourceManager.GetString("ModuleOne", resourceCulture);
            }
        }
        
        public static string ModuleTwo {
            get {
                return ResourceManager.GetString("ModuleTwo", resourceCulture);
            }
        }
        
        public static string ModuleThree {
            get {
                return ResourceManager.GetString("ModuleThree", resourceCulture);
            }
        }
        
        public static string ModuleFour {
            get {
                return ResourceManager.GetString("ModuleFour", resourceCulture);
            }
        }
        
        public static string TrainingView_AuthToken {
            get {
                return ResourceManager.GetString("TrainingView_AuthToken", resourceCulture);
            }
        }
        
        public static string TaskString {
            get {
                return ResourceManager.GetString("TaskString", resourceCulture);
            }
        }
        
        public static string WhatToExpectString {
            get {
                return ResourceManager.GetString("WhatToExpectString", resourceCulture);
            }
        }
        
        public static string HowToDoItString {
            get {
                return ResourceManager.GetString("HowToDoItString", resourceCulture);
            }
        }
        
        public static string HowAreYouFeelingString {
            get {
                return ResourceManager.GetString("HowAreYouFeelingString", resourceCulture);
            }
        }
        
        public static string DailySatisfactionRating_Header {
            get {
                return ResourceManager.GetString("DailySatisfactionRating_Header", resourceCulture);
            }
        }
        
        public static string DailySatisfactionRating_DialogTitle {
            get {
                return ResourceManager.GetString("DailySatisfactionRating_DialogTitle", resourceCulture);
            }
        }
        
        public static string DailySatisfactionRating_DialogMessage {
            get {
                return ResourceManager.GetString("DailySatisfactionRating_DialogMessage", resourceCulture);
            }
        }
        
        public static string DailySatisfactionRating_ThankYouNote {
            get {
                return ResourceManager.GetString("DailySatisfactionRating_ThankYouNote", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaire_Title {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaire_Title", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaire_Message {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaire_Message", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaireNextButton_Title {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaireNextButton_Title", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaireFinishButton_Title {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaireFinishButton_Title", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaire_Header {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaire_Header", resourceCulture);
            }
        }
        
        public static string DailySatisfactionQuestionnaire_SubmittingRatingText {
            get {
                return ResourceManager.GetString("DailySatisfactionQuestionnaire_SubmittingRatingText", resourceCulture);
            }
        }
        
        public static string QRScannerOverlayBottomText {
            get {
                return ResourceManager.GetString("QRScannerOverlayBottomText", resourceCulture);
            }
        }
        
        public static string QRScannerOverlayTopText {
            get {
                return ResourceManager.GetString("QRScannerOverlayTopText", resourceCulture);
            }
        }
        
        public static string LowBatteryInterval {
            get {
                return ResourceManager.GetString("LowBatteryInterval", resourceCulture);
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
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string PowerOnDelay_Title {
            get {
                return ResourceManager.GetString("PowerOnDelay_Title", resourceCulture);
            }
        }
        
        public static string PowerOnDelay_Subtitle {
            get {
                return ResourceManager.GetString("PowerOnDelay_Subtitle", resourceCulture);
            }
        }
        
        public static string POD_Interval_0 {
            get {
                return ResourceManager.GetString("POD_Interval_0", resourceCulture);
            }
        }
        
        public static string POD_Interval_6 {
            get {
                return ResourceManager.GetString("POD_Interval_6", resourceCulture);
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
        
        public static string Welcome_Title {
            get {
                return ResourceManager.GetString("Welcome_Title", resourceCulture);
            }
        }
        
        public static string Welcome_IAccept_TermsConditions {
            get {
                return ResourceManager.GetString("Welcome_IAccept_TermsConditions", resourceCulture);
            }
        }
        
        public static string Welcome_TermsAndConditions {
            get {
                return ResourceManager.GetString("Welcome_TermsAndConditions", resourceCulture);
            }
        }
        
        public static string Welcome_PrivacyPolicy {
            get {
                return ResourceManager.GetString("Welcome_PrivacyPolicy", resourceCulture);
            }
        }
        
        public static string Welcome_ExploreTheApp_Button {
            get {
                return ResourceManager.GetString("Welcome_ExploreTheApp_Button", resourceCulture);
            }
        }
        
        public static string Welcome_ConnectHI_Button {
            get {
                return ResourceManager.GetString("Welcome_ConnectHI_Button", resourceCulture);
            }
        }
        
        public static string Welcome_DataCollection_TextA {
            get {
                return ResourceManager.GetString("Welcome_DataCollection_TextA", resourceCulture);
            }
        }
        
        public static string BrandWelcomePage_Header {
            get {
                return ResourceManager.GetString("BrandWelcomePage_Header", resourceCulture);
            }
        }
        
        public static string BrandWelcomePage_ButtonText {
            get {
                return ResourceManager.GetString("BrandWelcomePage_ButtonText", resourceCulture);
            }
        }
        
        public static string ContactUs_Country {
            get {
                return ResourceManager.GetString("ContactUs_Country", resourceCulture);
            }
        }
        
        public static string ContactUs_Subject {
            get {
                return ResourceManager.GetString("ContactUs_Subject", resourceCulture);
            }
        }
        
        public static string ContactUs_Hint_TextBody {
            get {
                return ResourceManager.GetString("ContactUs_Hint_TextBody", resourceCulture);
            }
        }
        
        public static string ContactUs_DeviceType {
            get {
                return ResourceManager.GetString("ContactUs_DeviceType", resourceCulture);
            }
        }
        
        public static string ContactUs_OSVersion {
            get {
                return ResourceManager.GetString("ContactUs_OSVersion", resourceCulture);
            }
        }
        
        public static string ContactUs_AppVersion {
            get {
                return ResourceManager.GetString("ContactUs_AppVersion", resourceCulture);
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
        
        public static string ContactUs_Contacts_Message {
            get {
                return ResourceManager.GetString("ContactUs_Contacts_Message", resourceCulture);
            }
        }
        
        public static string ContactUs_Contacts_Title {
            get {
                return ResourceManager.GetString("ContactUs_Contacts_Title", resourceCulture);
            }
        }
        
        public static string ContactUs_HiModel {
            get {
                return ResourceManager.GetString("ContactUs_HiModel", resourceCulture);
            }
        }
        
        public static string ContactUs_RightHiModel {
            get {
                return ResourceManager.GetString("ContactUs_RightHiModel", resourceCulture);
            }
        }
        
        public static string ContactUs_LeftHiModel {
            get {
                return ResourceManager.GetString("ContactUs_LeftHiModel", resourceCulture);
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
        
        public static string ContactUs_BrandName {
            get {
                return ResourceManager.GetString("ContactUs_BrandName", resourceCulture);
            }
        }
        
        public static string AccessCodePage_PageTitle {
            get {
                return ResourceManager.GetString("AccessCodePage_PageTitle", resourceCulture);
            }
        }
        
        public static string AccessCodePage_TitleText {
            get {
                return ResourceManager.GetString("AccessCodePage_TitleText", resourceCulture);
            }
        }
        
        public static string AccessCodePage_InvalidCodeErrorMessage {
            get {
                return ResourceManager.GetString("AccessCodePage_InvalidCodeErrorMessage", resourceCulture);
            }
        }
        
        public static string AccessCodePage_InstructionText1 {
            get {
                return ResourceManager.GetString("AccessCodePage_InstructionText1", resourceCulture);
            }
        }
        
        public static string AccessCodePage_InstructionText2 {
            get {
                return ResourceManager.GetString("AccessCodePage_InstructionText2", resourceCulture);
            }
        }
        
        public static string RemoteTuning_InvalidSettingsTitle {
            get {
                return ResourceManager.GetString("RemoteTuning_InvalidSettingsTitle", resourceCulture);
            }
        }
        
        public static string RemoteTuning_InvalidSettingsMessage {
            get {
                return ResourceManager.GetString("RemoteTuning_InvalidSettingsMessage", resourceCulture);
            }
        }
        
        public static string PushNotification_Title {
            get {
                return ResourceManager.GetString("PushNotification_Title", resourceCulture);
            }
        }
        
        public static string Migration_Title {
            get {
                return ResourceManager.GetString("Migration_Title", resourceCulture);
            }
        }
        
        public static string Migration_AppDetectedTitle {
            get {
                return ResourceManager.GetString("Migration_AppDetectedTitle", resourceCulture);
            }
        }
        
        public static string Migration_AppDetectedSubTitle1 {
            get {
                return ResourceManager.GetString("Migration_AppDetectedSubTitle1", resourceCulture);
            }
        }
        
        public static string Migration_AppDetectedSubTitle2 {
            get {
                return ResourceManager.GetString("Migration_AppDetectedSubTitle2", resourceCulture);
            }
        }
        
        public static string Migration_AppDetectedSubTitle3 {
            get {
                return ResourceManager.GetString("Migration_AppDetectedSubTitle3", resourceCulture);
            }
        }
        
        public static string Migration_DataDetectedTitle {
            get {
                return ResourceManager.GetString("Migration_DataDetectedTitle", resourceCulture);
            }
        }
        
        public static string Migration_DataDetectedSubTitle1 {
            get {
                return ResourceManager.GetString("Migration_DataDetectedSubTitle1", resourceCulture);
            }
        }
        
        public static string Migration_DataDetectedSubTitle2 {
            get {
                return ResourceManager.GetString("Migration_DataDetectedSubTitle2", resourceCulture);
            }
        }
        
        public static string Migration_ImportData {
            get {
                return ResourceManager.GetString("Migration_ImportData", resourceCulture);
            }
        }
        
        public static string Migration_SkipAndStartPairing {
            get {
                return ResourceManager.GetString("Migration_SkipAndStartPairing", resourceCulture);
            }
        }
        
        public static string Migration_DataImportFailedTitle {
            get {
                return ResourceManager.GetString("Migration_DataImportFailedTitle", resourceCulture);
            }
        }
        
        public static string Migration_DataImportFailedSubTitle1 {
            get {
                return ResourceManager.GetString("Migration_DataImportFailedSubTitle1", resourceCulture);
            }
        }
        
        public static string Migration_DataImportFailedSubTitle2 {
            get {
                return ResourceManager.GetString("Migration_DataImportFailedSubTitle2", resourceCulture);
            }
        }
        
        public static string Migration_DataImportSuccessTitle {
            get {
                return ResourceManager.GetString("Migration_DataImportSuccessTitle", resourceCulture);
            }
        }
        
        public static string Migration_DataImport_ApplyTitle {
            get {
                return ResourceManager.GetString("Migration_DataImport_ApplyTitle", resourceCulture);
            }
        }
        
        public static string Migration_DataImport_RetryButtonTitle {
            get {
                return ResourceManager.GetString("Migration_DataImport_RetryButtonTitle", resourceCulture);
            }
        }
        
        public static string Migration_ImportFrom {
            get {
                return ResourceManager.GetString("Migration_ImportFrom", resourceCulture);
            }
        }
        
        public static string Migration_Pairing_Fail_Title {
            get {
                return ResourceManager.GetString("Migration_Pairing_Fail_Title", resourceCulture);
            }
        }
        
        public static string Migration_Migration_Fail {
            get {
                return ResourceManager.GetString("Migration_Migration_Fail", resourceCulture);
            }
        }
        
        public static string DataMigrationInstructionPage_PageTitle {
            get {
                return ResourceManager.GetString("DataMigrationInstructionPage_PageTitle", resourceCulture);
            }
        }
        
        public static string DataMigrationInstructionPage_Heading {
            get {
                return ResourceManager.GetString("DataMigrationInstructionPage_Heading", resourceCulture);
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
        
        public static string HearingLessons_Title {
            get {
                return ResourceManager.GetString("HearingLessons_Title", resourceCulture);
            }
        }
        
        public static string HearingLessons_Welcome_Progress {
            get {
                return ResourceManager.GetString("HearingLessons_Welcome_Progress", resourceCulture);
            }
        }
        
        public static string HearingLessons_Welcome_Spirit {
            get {
                return ResourceManager.GetString("HearingLessons_Welcome_Spirit", resourceCulture);
            }
        }
        
        public static string HearingLessons_Sound_Quality {
            get {
                return ResourceManager.GetString("HearingLessons_Sound_Quality", resourceCulture);
            }
        }
        
        public static string HearingLessons_Sound_Issue {
            get {
                return ResourceManager.GetString("HearingLessons_Sound_Issue", resourceCulture);
            }
        }
        
        public static string HearingLessons_Rating_Sucess {
            get {
                return ResourceManager.GetString("HearingLessons_Rating_Sucess", resourceCulture);
            }
        }
        
        public static string HearingLessons_Rating_Sucess_Spirit {
            get {
                return ResourceManager.GetString("HearingLessons_Rating_Sucess_Spirit", resourceCulture);
            }
        }
        
        public static string HearingLessons_Rating_Sucess_Navigation {
            get {
                return ResourceManager.GetString("HearingLessons_Rating_Sucess_Navigation", resourceCulture);
            }
        }
        
        public static string HearingLessons_Rating_Sucess_Navigation_Lesson {
            get {
                return ResourceManager.GetString("HearingLessons_Rating_Sucess_Navigation_Lesson", resourceCulture);
            }
        }
        
        public static string HearingLessons_Rating_Saving_Alert {
            get {
                return ResourceManager.GetString("HearingLessons_Rating_Saving_Alert", resourceCulture);
            }
        }
        
        public static string HearingLessons_Tab_Group {
            get {
                return ResourceManager.GetString("HearingLessons_Tab_Group", resourceCulture);
            }
        }
        
        public static string HearingLessons_Tab_OneToOne {
            get {
                return ResourceManager.GetString("HearingLessons_Tab_OneToOne", resourceCulture);
            }
        }
        
        public static string HearingLessons_Tab_Surrounding {
            get {
                return ResourceManager.GetString("HearingLessons_Tab_Surrounding", resourceCulture);
            }
        }
        
        public static string HearingLessons_Tab_Lifestyle {
            get {
                return ResourceManager.GetString("HearingLessons_Tab_Lifestyle", resourceCulture);
            }
        }
        
        public static string HearingLessons_Get_Lessons_Alert {
            get {
                return ResourceManager.GetString("HearingLessons_Get_Lessons_Alert", resourceCulture);
            }
        }

        public static string HearingLessons_TeleCare_Lessons_Disabled_Message {
            get {
                return ResourceManager.GetString("HearingLessons_TeleCare_Lessons_Disabled_Message", resourceCulture);
            }
        }
        
        public static string HearingLessons_Restarted {
            get {
                return ResourceManager.GetString("HearingLessons_Restarted", resourceCulture);
            }
        }
        
        public static string HearingLessonsOverview_Title {
            get {
                return ResourceManager.GetString("HearingLessonsOverview_Title", resourceCulture);
            }
        }
        
        public static string HearingLessonsOverview_PageTitle {
            get {
                return ResourceManager.GetString("HearingLessonsOverview_PageTitle", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_Agree {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_Agree", resourceCulture);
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
        
        public static string DigitalAssistantConsentPage_GlobalLearning {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_GlobalLearning", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_Header {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_Header", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_MandatoryForUsage {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_MandatoryForUsage", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_MyPersonalData {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_MyPersonalData", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_SubHeader {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_SubHeader", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPage_AgreeShareData {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPage_AgreeShareData", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_Header {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_Header", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_FeatureDescription {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_FeatureDescription", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_DataUsageHowHeader {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_DataUsageHowHeader", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_DataUsageHowDescription {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_DataUsageHowDescription", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_DataUsageWhatHeader {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_DataUsageWhatHeader", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_DataUsageWhatDescription {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_DataUsageWhatDescription", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_WithdrawalHeader {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_WithdrawalHeader", resourceCulture);
            }
        }
        
        public static string DigitalAssistantConsentPersonalDataPage_WithdrawalDescription {
            get {
                return ResourceManager.GetString("DigitalAssistantConsentPersonalDataPage_WithdrawalDescription", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Settings {
            get {
                return ResourceManager.GetString("DigitalAssistant_Settings", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Cancel {
            get {
                return ResourceManager.GetString("DigitalAssistant_Cancel", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_RestartChat {
            get {
                return ResourceManager.GetString("DigitalAssistant_RestartChat", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_RestartChatInformation {
            get {
                return ResourceManager.GetString("DigitalAssistant_RestartChatInformation", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_NewChatTitle {
            get {
                return ResourceManager.GetString("DigitalAssistant_NewChatTitle", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Consent {
            get {
                return ResourceManager.GetString("DigitalAssistant_Consent", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_TryAgainLater {
            get {
                return ResourceManager.GetString("DigitalAssistant_TryAgainLater", resourceCulture);
            }
        }
        
        public static string AppSelectionPage_AppNotFoundMessage {
            get {
                return ResourceManager.GetString("AppSelectionPage_AppNotFoundMessage", resourceCulture);
            }
        }
        
        public static string BluetoothConnectionInstructionPairing1 {
            get {
                return ResourceManager.GetString("BluetoothConnectionInstructionPairing1", resourceCulture);
            }
        }
        
        public static string CallPushMessage {
            get {
                return ResourceManager.GetString("CallPushMessage", resourceCulture);
            }
        }
        
        public static string CaptionVideo {
            get {
                return ResourceManager.GetString("CaptionVideo", resourceCulture);
            }
        }
        
        public static string Remote_TuningCall_CloseButtonTitle {
            get {
                return ResourceManager.GetString("Remote_TuningCall_CloseButtonTitle", resourceCulture);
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
        
        public static string VideoCallAlertDescription {
            get {
                return ResourceManager.GetString("VideoCallAlertDescription", resourceCulture);
            }
        }
        
        public static string VideoCallAlertTitle {
            get {
                return ResourceManager.GetString("VideoCallAlertTitle", resourceCulture);
            }
        }
        
        public static string VideocallPermissionCam {
            get {
                return ResourceManager.GetString("VideocallPermissionCam", resourceCulture);
            }
        }
        
        public static string VideocallPermissionMic {
            get {
                return ResourceManager.GetString("VideocallPermissionMic", resourceCulture);
            }
        }
        
        public static string VideoCallPushMessage {
            get {
                return ResourceManager.GetString("VideoCallPushMessage", resourceCulture);
            }
        }
        
        public static string VideoCall_Down {
            get {
                return ResourceManager.GetString("VideoCall_Down", resourceCulture);
            }
        }
        
        public static string VideoCall_DownText {
            get {
                return ResourceManager.GetString("VideoCall_DownText", resourceCulture);
            }
        }
        
        public static string videocall_remote_allow_ZENTANIX {
            get {
                return ResourceManager.GetString("videocall_remote_allow_ZENTANIX", resourceCulture);
            }
        }
        
        public static string videocall_remote_battery_info {
            get {
                return ResourceManager.GetString("videocall_remote_battery_info", resourceCulture);
            }
        }
        
        public static string videocall_remote_battery_title {
            get {
                return ResourceManager.GetString("videocall_remote_battery_title", resourceCulture);
            }
        }
        
        public static string videocall_remote_ongoing_fitting {
            get {
                return ResourceManager.GetString("videocall_remote_ongoing_fitting", resourceCulture);
            }
        }
        
        public static string videocall_remote_unable_info {
            get {
                return ResourceManager.GetString("videocall_remote_unable_info", resourceCulture);
            }
        }
        
        public static string videocall_remote_unable_title {
            get {
                return ResourceManager.GetString("videocall_remote_unable_title", resourceCulture);
            }
        }
        
        public static string Videocall_SettingsApplied_Info {
            get {
                return ResourceManager.GetString("Videocall_SettingsApplied_Info", resourceCulture);
            }
        }
        
        public static string Videocall_Settings_Applied {
            get {
                return ResourceManager.GetString("Videocall_Settings_Applied", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Ok {
            get {
                return ResourceManager.GetString("DigitalAssistant_Ok", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_RevertChanges {
            get {
                return ResourceManager.GetString("DigitalAssistant_RevertChanges", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_TitleConfirmReset {
            get {
                return ResourceManager.GetString("DigitalAssistant_TitleConfirmReset", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_Title {
            get {
                return ResourceManager.GetString("DigitalAssistant_Title", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_TitleText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_TitleText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_WelcomeQuestionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_WelcomeQuestionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_WelcomeFeatureText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_WelcomeFeatureText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_DA_FeatureInfoText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_DA_FeatureInfoText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_HeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_HeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_WelcomeText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_WelcomeText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_VolumeHeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_VolumeHeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_VolumeDescriptionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_VolumeDescriptionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_SoundBalanceHeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_SoundBalanceHeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_SoundBalanceDescriptionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_SoundBalanceDescriptionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_DirectionalHearingHeaderText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_DirectionalHearingHeaderText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_DirectionalHearingDescriptionText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_DirectionalHearingDescriptionText", resourceCulture);
            }
        }
        
        public static string OnboardingFeaturePopup_RT_FeatureInfoText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_RT_FeatureInfoText", resourceCulture);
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
        
        public static string OnboardingFeaturePopup_Close_CommandText {
            get {
                return ResourceManager.GetString("OnboardingFeaturePopup_Close_CommandText", resourceCulture);
            }
        }
        
        public static string HelpPage_Introduction {
            get {
                return ResourceManager.GetString("HelpPage_Introduction", resourceCulture);
            }
        }
        
        public static string BluetoothAdapter_Bluetooth_Not_Enabled_title {
            get {
                return ResourceManager.GetString("BluetoothAdapter_Bluetooth_Not_Enabled_title", resourceCulture);
            }
        }
        
        public static string BluetoothAdapter_Bluetooth_Not_Enabled {
            get {
                return ResourceManager.GetString("BluetoothAdapter_Bluetooth_Not_Enabled", resourceCulture);
            }
        }
        
        public static string BluetoothAdapter_Bluetooth_Switched_Off_title {
            get {
                return ResourceManager.GetString("BluetoothAdapter_Bluetooth_Switched_Off_title", resourceCulture);
            }
        }
        
        public static string BluetoothAdapter_Bluetooth_Switched_Off {
            get {
                return ResourceManager.GetString("BluetoothAdapter_Bluetooth_Switched_Off", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Permission_Required_title {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Permission_Required_title", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Permission_Required {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Permission_Required", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Permission_Not_Granted_title {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Permission_Not_Granted_title", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Permission_Not_Granted {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Permission_Not_Granted", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Permission_Do_Not_Ask_Again_title {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Permission_Do_Not_Ask_Again_title", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Permission_Do_Not_Ask_Again {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Permission_Do_Not_Ask_Again", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Enable_Location_title {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Enable_Location_title", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Enable_Location {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Enable_Location", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Services_Not_Enabled_title {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Services_Not_Enabled_title", resourceCulture);
            }
        }
        
        public static string BluetoothDiscovery_Location_Services_Not_Enabled {
            get {
                return ResourceManager.GetString("BluetoothDiscovery_Location_Services_Not_Enabled", resourceCulture);
            }
        }
        
        public static string BluetoothPermissionRequest_Title {
            get {
                return ResourceManager.GetString("BluetoothPermissionRequest_Title", resourceCulture);
            }
        }
        
        public static string BluetoothPermissionRequest_Msg {
            get {
                return ResourceManager.GetString("BluetoothPermissionRequest_Msg", resourceCulture);
            }
        }
        
        public static string MotionDetectionPermissionRequest_Title {
            get {
                return ResourceManager.GetString("MotionDetectionPermissionRequest_Title", resourceCulture);
            }
        }
        
        public static string MotionDetectionPermissionRequest_Msg {
            get {
                return ResourceManager.GetString("MotionDetectionPermissionRequest_Msg", resourceCulture);
            }
        }
        
        public static string PushVideoTitle {
            get {
                return ResourceManager.GetString("PushVideoTitle", resourceCulture);
            }
        }
        
        public static string PushVideoText {
            get {
                return ResourceManager.GetString("PushVideoText", resourceCulture);
            }
        }
        
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        public static string Proceed {
            get {
                return ResourceManager.GetString("Proceed", resourceCulture);
            }
        }
        
        public static string TelecareConsentPage_Header {
            get {
                return ResourceManager.GetString("TelecareConsentPage_Header", resourceCulture);
            }
        }
        
        public static string TelecareConsentPage_SubHeader {
            get {
                return ResourceManager.GetString("TelecareConsentPage_SubHeader", resourceCulture);
            }
        }
        
        public static string TelecareConsentPage_AgreeProcesses {
            get {
                return ResourceManager.GetString("TelecareConsentPage_AgreeProcesses", resourceCulture);
            }
        }
        
        public static string TelecareConsentPage_MyPersonalData {
            get {
                return ResourceManager.GetString("TelecareConsentPage_MyPersonalData", resourceCulture);
            }
        }
        
        public static string TelecareConsentPage_MandatoryForUsage {
            get {
                return ResourceManager.GetString("TelecareConsentPage_MandatoryForUsage", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_Header {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_Header", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_DataUsageHowHeader {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_DataUsageHowHeader", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_DataUsageHowDescription {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_DataUsageHowDescription", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_DataUsageWhatHeader {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_DataUsageWhatHeader", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_DataUsageWhatDescription1 {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_DataUsageWhatDescription1", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_DataUsageWhatDescription2 {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_DataUsageWhatDescription2", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_DataUsageWhatDescription3 {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_DataUsageWhatDescription3", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_WithdrawalHeader {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_WithdrawalHeader", resourceCulture);
            }
        }
        
        public static string TelecareConsentPersonalDataPage_WithdrawalDescription {
            get {
                return ResourceManager.GetString("TelecareConsentPersonalDataPage_WithdrawalDescription", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Button_Text {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Button_Text", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Title {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Title", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Page_Title {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Page_Title", resourceCulture);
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
        
        public static string Bluetooth_Instructions_iOS_Heading1 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading1", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading1_Msg1 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading1_Msg1", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading1_Msg2 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading1_Msg2", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading1_Msg3 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading1_Msg3", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading1_Msg4 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading1_Msg4", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading1_Msg5_Path1 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading1_Msg5_Path1", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading1_Msg5_Path2 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading1_Msg5_Path2", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading2 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading2", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading2_Msg1 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading2_Msg1", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading2_Msg2 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading2_Msg2", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading2_Msg3 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading2_Msg3", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading3 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading3", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading3_Msg1 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading3_Msg1", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading3_Msg2 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading3_Msg2", resourceCulture);
            }
        }
        
        public static string Bluetooth_Instructions_iOS_Heading3_Msg3 {
            get {
                return ResourceManager.GetString("Bluetooth_Instructions_iOS_Heading3_Msg3", resourceCulture);
            }
        }
        
        public static string PermissionPage_Heading {
            get {
                return ResourceManager.GetString("PermissionPage_Heading", resourceCulture);
            }
        }
        
        public static string PermissionPage_QrCode_Camera_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_QrCode_Camera_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_DataMigration_Storage_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_DataMigration_Storage_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_ContactUs_Contact_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_ContactUs_Contact_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_BlePairing_Location_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_BlePairing_Location_Permission_Text", resourceCulture);
            }
        }
        
        public static string PermissionPage_TelecareConnection_Camera_Microphone_Permission_Text {
            get {
                return ResourceManager.GetString("PermissionPage_TelecareConnection_Camera_Microphone_Permission_Text", resourceCulture);
            }
        }
        
        public static string RemoteFitting_UpdateMessage {
            get {
                return ResourceManager.GetString("RemoteFitting_UpdateMessage", resourceCulture);
            }
        }
        
        public static string MaskModeInfoDialog_Title {
            get {
                return ResourceManager.GetString("MaskModeInfoDialog_Title", resourceCulture);
            }
        }
        
        public static string MaskModeInfoDialog_Message {
            get {
                return ResourceManager.GetString("MaskModeInfoDialog_Message", resourceCulture);
            }
        }
        
        public static string OnboardingIntroduction_App {
            get {
                return ResourceManager.GetString("OnboardingIntroduction_App", resourceCulture);
            }
        }
        
        public static string OnboardingIntroduction_Description {
            get {
                return ResourceManager.GetString("OnboardingIntroduction_Description", resourceCulture);
            }
        }
        
        public static string OnboardingIntroduction_Discover {
            get {
                return ResourceManager.GetString("OnboardingIntroduction_Discover", resourceCulture);
            }
        }
        
        public static string OnboardingIntroduction_Skip {
            get {
                return ResourceManager.GetString("OnboardingIntroduction_Skip", resourceCulture);
            }
        }
        
        public static string OnboardingIntroduction_Title {
            get {
                return ResourceManager.GetString("OnboardingIntroduction_Title", resourceCulture);
            }
        }
        
        public static string OnboardingIntroduction_Welcome {
            get {
                return ResourceManager.GetString("OnboardingIntroduction_Welcome", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_Header {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_Header", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_Message {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_Message", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_Volume {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_Volume", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_Volume_Description {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_Volume_Description", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_SoundBalance {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_SoundBalance", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_SoundBalance_Description {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_SoundBalance_Description", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_DirectionalHearing {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_DirectionalHearing", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_DirectionalHearing_Description {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_DirectionalHearing_Description", resourceCulture);
            }
        }
        
        public static string RemoteControlOnboarding_Skip {
            get {
                return ResourceManager.GetString("RemoteControlOnboarding_Skip", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_Header {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_Header", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_Message {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_Message", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_PhysicalActivity {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_PhysicalActivity", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_PhysicalActivity_Description {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_PhysicalActivity_Description", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_Talking {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_Talking", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_Talking_Description {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_Talking_Description", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_WearingTime {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_WearingTime", resourceCulture);
            }
        }
        
        public static string WellbeingOnboarding_WearingTime_Description {
            get {
                return ResourceManager.GetString("WellbeingOnboarding_WearingTime_Description", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_Low_Level {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_Low_Level", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_Medium_Level {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_Medium_Level", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_High_Level {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_High_Level", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_VeryHigh_Level {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_VeryHigh_Level", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_Importance_Title {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_Importance_Title", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_Importance_Content {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_Importance_Content", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_Info_Title {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_Info_Title", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_Info_Content {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_Info_Content", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_Social_Title {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_Social_Title", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_SocialActivity {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_SocialActivity", resourceCulture);
            }
        }
        
        public static string WellbeingNormeVan_PhysicalActivity {
            get {
                return ResourceManager.GetString("WellbeingNormeVan_PhysicalActivity", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_RevertChangesWrongHi {
            get {
                return ResourceManager.GetString("DigitalAssistant_RevertChangesWrongHi", resourceCulture);
            }
        }
        
        public static string DigitalAssistant_DeviceNotConnected {
            get {
                return ResourceManager.GetString("DigitalAssistant_DeviceNotConnected", resourceCulture);
            }
        }
        
        public static string Isie_Notification_Message {
            get {
                return ResourceManager.GetString("Isie_Notification_Message", resourceCulture);
            }
        }
        
        public static string VibeIntroductionPage_SignUp {
            get {
                return ResourceManager.GetString("VibeIntroductionPage_SignUp", resourceCulture);
            }
        }
        
        public static string VibeIntroductionPage_SignUp_Message1 {
            get {
                return ResourceManager.GetString("VibeIntroductionPage_SignUp_Message1", resourceCulture);
            }
        }
        
        public static string VibeIntroductionPage_SignUp_Message2 {
            get {
                return ResourceManager.GetString("VibeIntroductionPage_SignUp_Message2", resourceCulture);
            }
        }
        
        public static string VibeIntroductionPage_Retry {
            get {
                return ResourceManager.GetString("VibeIntroductionPage_Retry", resourceCulture);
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
        
        public static string TinnitusConfigurationPage_Header {
            get {
                return ResourceManager.GetString("TinnitusConfigurationPage_Header", resourceCulture);
            }
        }
    }
}
