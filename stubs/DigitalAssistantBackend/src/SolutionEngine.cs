// Stand-in for the ML solution service: turns a reported hearing problem and the hearing aids'
// current class-based gain offsets into new offsets, step by step, and back on undo.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace DigitalAssistantBackend
{
    public class Problem
    {
        public string Key { get; init; }
        public string[] Keywords { get; init; }
        public string[] Classes { get; init; }
        public int[] Bands { get; init; }
        public int[] OtherBands { get; init; }
        public int Direction { get; init; }
    }

    public static class SolutionEngine
    {
        public static readonly string[] SoundClasses = { "Relax", "Challenging", "Music", "Car" };
        private const int StepDb = 2;
        private const int MaxSteps = 3;
        private const int LimitDb = 12;

        public static readonly Problem[] Problems =
        {
            new Problem { Key = "sharp", Keywords = new[] { "sharp", "shrill", "tinny", "scharf" }, Classes = SoundClasses, Bands = new[] { 6, 7, 8 }, OtherBands = new[] { 5, 6 }, Direction = -1 },
            new Problem { Key = "dull", Keywords = new[] { "dull", "muffled", "dumpf" }, Classes = SoundClasses, Bands = new[] { 6, 7, 8 }, OtherBands = new[] { 4, 5 }, Direction = 1 },
            new Problem { Key = "music-bass", Keywords = new[] { "bass", "music", "musik" }, Classes = new[] { "Music" }, Bands = new[] { 1, 2 }, OtherBands = new[] { 2, 3 }, Direction = 1 },
            new Problem { Key = "noise", Keywords = new[] { "noise", "noisy", "restaurant", "lärm" }, Classes = new[] { "Challenging" }, Bands = new[] { 1, 2, 3 }, OtherBands = new[] { 4, 5 }, Direction = -1 },
        };

        public static Problem FindByKey(string key) => Problems.FirstOrDefault(p => p.Key == key);

        public static Problem FindInText(string text)
        {
            var lower = (text ?? "").ToLowerInvariant();
            return Problems.FirstOrDefault(p => p.Keywords.Any(lower.Contains));
        }

        /// <summary>
        /// Answers one ML request: the action the dialog asks for (First, More, Other, Undo, Keep)
        /// applied to the problem named in the context state, starting from the current offsets.
        /// </summary>
        public static JsonObject Solve(JsonNode request)
        {
            var contextState = request?["ContextState"] as JsonObject;
            var action = contextState?["SolutionAction"]?.GetValue<string>() ?? "First";
            var problem = FindByKey(contextState?["problem"]?.GetValue<string>())
                          ?? FindByKey(request?["BackendState"]?["problem"]?.GetValue<string>());
            var current = ReadGainOffsets(request?["HiContext"]?["HiSettingsContext"]?["ActorSettings"]?["CBFS_GainOffsets"]);

            var (solution, state) = Step(problem, action, current, request?["BackendState"] as JsonObject);
            var variant = state?["variant"]?.GetValue<string>();
            var step = state?["step"]?.GetValue<int>() ?? 0;
            return new JsonObject
            {
                ["isOptimizable"] = action != "Undo" && step > 0 && step < MaxSteps,
                ["isOtherSolutionAvailable"] = variant != "other",
                ["solutionAction"] = action,
                ["solution"] = solution
            };
        }

        /// <summary>
        /// Computes the payload (new gain offsets and the state the next request brings back).
        /// </summary>
        public static (JsonObject payload, JsonObject state) Step(Problem problem, string action, Dictionary<string, Dictionary<int, int>> current, JsonObject backendState)
        {
            var original = backendState?["original"] != null ? ReadGainOffsets(backendState["original"]) : current;
            var variant = backendState?["variant"]?.GetValue<string>() ?? "first";
            var step = backendState?["step"]?.GetValue<int>() ?? 0;

            if (problem == null || action == "Keep")
            {
                return (new JsonObject { ["BackendState"] = backendState?.DeepClone() }, backendState);
            }

            Dictionary<string, Dictionary<int, int>> offsets;
            switch (action)
            {
                case "Undo":
                    offsets = original;
                    step = 0;
                    break;
                case "More":
                    step = Math.Min(step + 1, MaxSteps);
                    offsets = Shift(original, problem, variant == "other" ? problem.OtherBands : problem.Bands, step);
                    break;
                case "Other":
                    variant = "other";
                    step = 1;
                    offsets = Shift(original, problem, problem.OtherBands, step);
                    break;
                default:
                    // A first solution starts from what the hearing aids have now.
                    original = current;
                    variant = "first";
                    step = 1;
                    offsets = Shift(original, problem, problem.Bands, step);
                    break;
            }

            var state = new JsonObject
            {
                ["solution_key"] = $"{problem.Key}-{variant}-{step}",
                ["problem"] = problem.Key,
                ["variant"] = variant,
                ["step"] = step,
                ["original"] = WriteGainOffsets(original)
            };
            return (new JsonObject { ["BackendState"] = state, ["OffsetGain"] = WriteGainOffsets(offsets) }, state);
        }

        private static Dictionary<string, Dictionary<int, int>> Shift(Dictionary<string, Dictionary<int, int>> from, Problem problem, int[] bands, int step)
        {
            var result = from.ToDictionary(c => c.Key, c => new Dictionary<int, int>(c.Value));
            foreach (var soundClass in problem.Classes)
            {
                foreach (var band in bands)
                {
                    result[soundClass][band] = Math.Clamp(from[soundClass][band] + problem.Direction * StepDb * step, -LimitDb, LimitDb);
                }
            }

            return result;
        }

        public static Dictionary<string, Dictionary<int, int>> ReadGainOffsets(JsonNode node)
        {
            var result = new Dictionary<string, Dictionary<int, int>>();
            foreach (var soundClass in SoundClasses)
            {
                result[soundClass] = Enumerable.Range(1, 8).ToDictionary(
                    band => band,
                    band => node?[soundClass]?[$"Band{band:00}"]?.GetValue<int>() ?? 0);
            }

            return result;
        }

        public static JsonObject WriteGainOffsets(Dictionary<string, Dictionary<int, int>> offsets)
        {
            var result = new JsonObject();
            foreach (var soundClass in offsets)
            {
                var bands = new JsonObject();
                foreach (var band in soundClass.Value)
                {
                    bands[$"Band{band.Key:00}"] = band.Value;
                }

                result[soundClass.Key] = bands;
            }

            return result;
        }
    }
}
