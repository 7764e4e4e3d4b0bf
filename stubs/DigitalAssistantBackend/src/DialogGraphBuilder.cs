// Stand-in for the dialog-graph service: builds the dialog graph for the requested language,
// one problem branch per known hearing problem, each ending in an ML call.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace DigitalAssistantBackend
{
    public static class DialogGraphBuilder
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Texts = new()
        {
            ["en"] = new()
            {
                ["intro"] = "Hi, I help you adjust the sound of your hearing aids.",
                ["start"] = "Which situation bothers you?",
                ["sharp"] = "Voices sound too sharp",
                ["dull"] = "Sound is dull",
                ["music-bass"] = "Music lacks bass",
                ["noise"] = "Speech in noisy places",
                ["thanks"] = "Thanks, let me find better settings.",
                ["solution"] = "I changed the settings. How does it sound now?",
                ["kept"] = "Great, the settings stay.",
                ["none"] = "I found no better settings for this.",
                ["further"] = "I changed the settings a bit more.",
                ["other"] = "I tried another adjustment.",
                ["processingTitle"] = "Updating",
                ["processingText"] = "Writing the new settings to your hearing aids...",
                ["handling"] = "Hearing aid handling",
                ["handlingText"] = "Open the battery door to switch the hearing aids off.",
            },
            ["de"] = new()
            {
                ["intro"] = "Hallo, ich helfe Ihnen, den Klang Ihrer Hörgeräte anzupassen.",
                ["start"] = "Welche Situation stört Sie?",
                ["sharp"] = "Stimmen klingen zu scharf",
                ["dull"] = "Der Klang ist dumpf",
                ["music-bass"] = "Musik fehlt Bass",
                ["noise"] = "Sprache in lauter Umgebung",
                ["thanks"] = "Danke, ich suche bessere Einstellungen.",
                ["solution"] = "Ich habe die Einstellungen geändert. Wie klingt es jetzt?",
                ["kept"] = "Gut, die Einstellungen bleiben.",
                ["none"] = "Dafür habe ich keine besseren Einstellungen gefunden.",
                ["further"] = "Ich habe die Einstellungen weiter angepasst.",
                ["other"] = "Ich habe eine andere Anpassung versucht.",
                ["processingTitle"] = "Aktualisierung",
                ["processingText"] = "Die neuen Einstellungen werden übertragen...",
                ["handling"] = "Bedienung der Hörgeräte",
                ["handlingText"] = "Öffnen Sie die Batterietür, um die Hörgeräte auszuschalten.",
            },
        };

        /// <summary>
        /// The full graph (nodes and standard texts) in the requested language, English otherwise.
        /// </summary>
        public static JsonObject BuildGraphData(string language)
        {
            return new JsonObject
            {
                ["NodeSources"] = BuildNodes(language),
                ["StandardNodeTexts"] = new JsonObject { ["WhatElse"] = T(language, "start") },
            };
        }

        /// <summary>
        /// The handling part only: the start node with the handling branch.
        /// </summary>
        public static JsonArray BuildHandlingNodes(string language)
        {
            var nodes = BuildNodes(language);
            var keep = new[] { "n-start", "n-handling" };
            var handling = new JsonArray();
            foreach (var node in nodes.Where(n => keep.Contains(n["Id"].GetValue<string>())).ToList())
            {
                var copy = node.DeepClone();
                if (copy["Id"].GetValue<string>() == "n-start")
                {
                    copy["Children"] = new JsonArray("n-handling");
                }

                handling.Add(copy);
            }

            return handling;
        }

        private static JsonArray BuildNodes(string language)
        {
            var nodes = new JsonArray
            {
                Node("n-intro", "Introduction", displayText: T(language, "intro"), children: new[] { "n-start" }),
                Node("n-start", "DialogStart", displayText: T(language, "start"),
                    children: SolutionEngine.Problems.Select(p => "n-problem-" + p.Key).Append("n-handling").ToArray(),
                    state: new JsonObject { ["style"] = "mainStyle" }),
                Node("n-handling", "Handling", displayText: T(language, "handlingText"), selectionText: T(language, "handling"),
                    children: new string[0], state: new JsonObject { ["BackToBeginning"] = "true" }),
            };

            foreach (var problem in SolutionEngine.Problems)
            {
                nodes.Add(Node("n-problem-" + problem.Key, "Problem_" + problem.Key, selectionText: T(language, problem.Key),
                    children: new[] { "n-ml-" + problem.Key }, state: new JsonObject { ["problem"] = problem.Key }));
                var ml = Node("n-ml-" + problem.Key, "CallMLBackend_" + problem.Key, displayText: T(language, "thanks"), children: new string[0]);
                ml["DisplayTextSolution"] = new JsonArray(T(language, "solution"));
                ml["DisplayTextSolutionKept"] = new JsonArray(T(language, "kept"));
                ml["DisplayTextNoSolution"] = new JsonArray(T(language, "none"));
                ml["DisplayTextSolutionFurther"] = new JsonArray(T(language, "further"));
                ml["DisplayTextOtherSolution"] = new JsonArray(T(language, "other"));
                ml["ProcessingTitle"] = T(language, "processingTitle");
                ml["ProcessingText"] = T(language, "processingText");
                nodes.Add(ml);
            }

            return nodes;
        }

        private static JsonObject Node(string id, string name, string displayText = null, string selectionText = null, string[] children = null, JsonObject state = null)
        {
            return new JsonObject
            {
                ["Id"] = id,
                ["Name"] = name,
                ["DisplayText"] = displayText == null ? null : new JsonArray(displayText),
                ["SelectionText"] = selectionText,
                ["Children"] = new JsonArray((children ?? new string[0]).Select(c => (JsonNode)c).ToArray()),
                ["State"] = state,
            };
        }

        private static string T(string language, string key)
        {
            var texts = Texts.TryGetValue(language ?? "", out var found) ? found : Texts["en"];
            return texts[key];
        }
    }
}
