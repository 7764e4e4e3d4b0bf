/*
 * Holds compile-time settings: one detect-intent endpoint for each backend environment, a
 * fitting-history endpoint, and two username and password pairs.
 */
namespace DRALADEX.DigitalAssistant.Bot
{
    public static class ChatBotConfiguration
    {
        public const string ChatBotServiceDevelopmentUrl = "https://chatbot.api-dev.example/api/chatbot/detectintent";
        
        public const string ChatBotServiceStagingUrl = "https://chatbot.api-staging.example/api/chatbot/detectintent";
        
        public const string ChatBotServiceProductionUrl = "https://chatbot.api.example/api/chatbot/detectintent";
        
        /// <summary>
        /// This is a composite format string, so {0} must be filled with a subdomain, for example
        /// through string.Format, before the address is usable.
        /// </summary>
        public const string ChatBotServiceNgRokUrl = "https://{0}.ngrok.io/api/chatbot/detectintent";
        
        public const string TorronixUrl = "https://fitting-history.api-dev.example/api/datacollection/fitting-history";

        /// <summary>
        /// These credentials are const, so their values are compiled into every calling assembly,
        /// and changing them means rebuilding those callers.
        /// </summary>
        public const string FacadeUsername = "digital-assistant";

        public const string FacadePassword = "<FACADE_PASSWORD>";

        public const string TorronixHistoryServiceUsername = "digital-assistant";

        public const string TorronixHistoryServicePassword = "<HISTORY_SERVICE_PASSWORD>";
    }
}
