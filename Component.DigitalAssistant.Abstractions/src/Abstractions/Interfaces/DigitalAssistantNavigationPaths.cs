/*
 * Route strings for the digital assistant's welcome, chat and context information pages, all under
 * /DigitalAssistant.
 */
namespace Component.DigitalAssistant.Abstractions.Interfaces
{
    public static class DigitalAssistantNavigationPaths
    {
        public const string DA_WELCOME_PAGE = "/DigitalAssistant/WelcomePage";

        public const string DA_CHAT_PAGE = "/DigitalAssistant/ChatPage";

        public const string DA_GET_CONTEXT_INFO_PAGE = "/DigitalAssistant/GetContextInformationPage";
    }
}
