/*
 * Keys passed to GetLocalizedString for the assistant's texts. Settings titles the action sheet,
 * and Consent, NewChatTitle and RevertChanges label menu entries. RestartChatInformation,
 * TitleConfirmReset, RevertChangesWrongHi and DeviceNotConnected serve as alert messages, and Ok,
 * Cancel and RestartChat as button texts. Entries labelled with a raw string, such as the
 * usage-tracker reset, an environment name or a session id, do not use this class and pass that
 * text as the key.
 */
namespace Component.DigitalAssistant
{
    public static class LocalizationKeys
    {
        public const string Settings = "DigitalAssistant_Settings";
        public const string Cancel = "DigitalAssistant_Cancel";
        public const string RestartChat = "DigitalAssistant_RestartChat";
        public const string RestartChatInformation = "DigitalAssistant_RestartChatInformation";
        public const string NewChatTitle = "DigitalAssistant_NewChatTitle";
        public const string Consent = "DigitalAssistant_Consent";
        public const string TryAgainLater = "DigitalAssistant_TryAgainLater";
        public const string RevertChanges = "DigitalAssistant_RevertChanges";
        public const string TitleConfirmReset = "DigitalAssistant_TitleConfirmReset";
        public const string Ok = "DigitalAssistant_Ok";
        public const string Intro1 = "DigitalAssistant_Intro_1";
        public const string Intro2 = "DigitalAssistant_Intro_2";
        public const string LeaveChat = "DigitalAssistant_LeaveChat";
        public const string ProgramUpdateTitle = "DigitalAssistant_ProgramUpdateTitle";
        public const string ProgramUpdateStarted = "DigitalAssistant_ProgramUpdateStarted";
        public const string RevertChangesWrongHi = "DigitalAssistant_RevertChangesWrongHi";
        public const string DeviceNotConnected = "DigitalAssistant_DeviceNotConnected";
    }
}
