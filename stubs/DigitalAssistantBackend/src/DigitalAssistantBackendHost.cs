// Stand-in for the digital assistant backends: the HTTP endpoints the app calls (dialog graphs,
// ML solutions, chat-bot intents), served on 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace DigitalAssistantBackend
{
    public static class DigitalAssistantBackendHost
    {
        public const string DialogGraphPath = "/api/dialog-engine";
        public const string MlSolutionPath = "/api/ml/solution";
        public const string ChatBotPath = "/api/chatbot/detectintent";

        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var port = builder.Configuration.GetValue("Backend:Port", 5091);
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();

            app.MapMethods(DialogGraphPath + "/graphdata", new[] { "HEAD" }, (HttpContext context) =>
            {
                if (!IsAuthorized(context)) return Results.Unauthorized();
                context.Response.Headers["FullDialogGraphSupport"] = "true";
                return Results.Ok();
            });
            app.MapGet(DialogGraphPath + "/graphdata", (HttpContext context) =>
                Graph(context, DialogGraphBuilder.BuildGraphData(context.Request.Query["language"])));
            app.MapGet(DialogGraphPath + "/dialog-graphs", (HttpContext context) =>
                Graph(context, DialogGraphBuilder.BuildHandlingNodes(context.Request.Query["language"])));
            app.MapPost(MlSolutionPath, async (HttpContext context) =>
            {
                if (!IsAuthorized(context)) return Results.Unauthorized();
                return Json(SolutionEngine.Solve(await ReadBody(context)));
            });
            app.MapPost(ChatBotPath, async (HttpContext context) =>
            {
                if (!IsAuthorized(context)) return Results.Unauthorized();
                return Json(ChatBot.DetectIntent(await ReadBody(context)));
            });
            return app;
        }

        /// <summary>
        /// Answers 204 when the caller already holds this graph (its ETag in If-None-Match).
        /// </summary>
        private static IResult Graph(HttpContext context, JsonNode graph)
        {
            if (!IsAuthorized(context)) return Results.Unauthorized();
            var json = graph.ToJsonString();
            var etag = "\"" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(json))).Substring(0, 16) + "\"";
            context.Response.Headers.ETag = etag;
            if (context.Request.Headers.IfNoneMatch.Contains(etag))
            {
                return Results.NoContent();
            }

            return Results.Content(json, "application/json");
        }

        private static bool IsAuthorized(HttpContext context) => !string.IsNullOrEmpty(context.Request.Headers.Authorization);

        private static async Task<JsonNode> ReadBody(HttpContext context)
        {
            using var reader = new StreamReader(context.Request.Body);
            return JsonNode.Parse(await reader.ReadToEndAsync());
        }

        private static IResult Json(JsonNode node) => Results.Content(node.ToJsonString(), "application/json");
    }
}
