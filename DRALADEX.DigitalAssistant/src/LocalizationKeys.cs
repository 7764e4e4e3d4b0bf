/*
 * Keys for localized text lookups such as GetLocalizedString. Each value is the member name with a
 * DigitalAssistant_ prefix. Because the keys are const, they are copied into callers at compile
 * time, so changing a value means rebuilding every caller.
 */
namespace DRALADEX.DigitalAssistant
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
    }
}
