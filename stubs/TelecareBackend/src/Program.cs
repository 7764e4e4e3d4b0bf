// Stand-in for the telecare backend and its practice: starts the server on 127.0.0.1 with one practice that has issued a web code.
// Port from appsettings.json (Backend:Port) or the command line (--Backend:Port=5090); the practice's information from
// Practice, the app-version answer from VersionCheck.
using System;
using System.Threading;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json.Linq;

namespace TelecareBackend
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var configuration = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile("appsettings.json", optional: true)
                .AddCommandLine(args)
                .Build();
            var port = configuration.GetValue("Backend:Port", 5090);
            using var server = new TelecareBackendServer($"http://127.0.0.1:{port}/");
            var practice = new JObject();
            foreach (var entry in configuration.GetSection("Practice").GetChildren())
            {
                practice[entry.Key] = entry.Value;
            }

            server.PracticeInformation = practice;
            configuration.GetSection("VersionCheck").Bind(server.VersionCheck);
            server.Start();

            var patient = server.IssueWebCode();
            Console.WriteLine($"Telecare backend on {server.BaseUrl} (point the app at it: DRALADEX_BACKEND_URL={server.BaseUrl.TrimEnd('/')})");
            Console.WriteLine($"Web code of the practice's patient: {patient.WebCode}");
            Console.WriteLine("Ctrl+C stops it.");

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.Wait();
        }
    }
}
