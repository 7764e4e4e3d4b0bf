// Stand-in for the older chat-bot (intent detection) service: recognises the hearing problem in
// the user's text and answers with an adjustment computed like the ML service's.
using System.Linq;
using System.Text.Json.Nodes;

namespace DigitalAssistantBackend
{
    public static class ChatBot
    {
        public static JsonObject DetectIntent(JsonNode request)
        {
            var text = request?["TextInput"]?.GetValue<string>();
            var payload = request?["Payload"];
            var backendState = payload?["BackendState"] as JsonObject;
            var suggestions = new JsonArray(SolutionEngine.Problems.Select(p => (JsonNode)p.Key).ToArray());

            if (request?["ResetContext"]?.GetValue<bool>() == true || string.IsNullOrWhiteSpace(text))
            {
                return Answer("Which situation bothers you?", suggestions, null, 0);
            }

            var lower = text.ToLowerInvariant();
            var current = SolutionEngine.ReadGainOffsets(payload?["ContextInformation"]?["HiSettingsContext"]?["ActorSettings"]?["CBFS_GainOffsets"]);
            if (lower.Contains("undo") && backendState != null)
            {
                var problem = SolutionEngine.FindByKey(backendState["problem"]?.GetValue<string>());
                var (undone, _) = SolutionEngine.Step(problem, "Undo", current, backendState);
                return Answer("I restored your previous settings.", null, undone, 0);
            }

            if (lower.Contains("keep") || lower.Contains("thank"))
            {
                return Answer("Great, the settings stay.", null, null, 2);
            }

            var found = SolutionEngine.FindInText(text);
            if (found == null)
            {
                return Answer("I did not understand. Which situation bothers you?", suggestions, null, 0);
            }

            var (solution, _) = SolutionEngine.Step(found, "First", current, null);
            return Answer("I changed the settings. How does it sound now?", new JsonArray("keep", "undo"), solution, 0);
        }

        private static JsonObject Answer(string message, JsonArray suggestions, JsonObject payload, int statusCode)
        {
            return new JsonObject
            {
                ["ChatBotMessages"] = new JsonArray(new JsonObject { ["SimpleText"] = message }),
                ["UserInputSuggestions"] = suggestions,
                ["Payload"] = payload,
                ["StatusCode"] = statusCode,
            };
        }
    }
}
