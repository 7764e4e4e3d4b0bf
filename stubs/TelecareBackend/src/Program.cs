// Stand-in for the telecare backend and its practice: starts the server on 127.0.0.1 with one practice that has issued a web code.
// Port from appsettings.json (Backend:Port) or the command line (--Backend:Port=5090); the practice (information, lessons, daily
// satisfaction questions, app-version answer) seeded from the same configuration; its console writes the patient chat messages.
using System;
using System.Threading;
using Microsoft.Extensions.Configuration;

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
            server.Seed(configuration);
            server.Start();

            var patient = server.IssueWebCode();
            Console.WriteLine($"Telecare backend on {server.BaseUrl} (point the app at it: DRALADEX_BACKEND_URL={server.BaseUrl.TrimEnd('/')})");
            Console.WriteLine($"Web code of the practice's patient: {patient.WebCode}");
            Console.WriteLine("commands: send <text> (the practice writes to its patient) | quit");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit")
                {
                    return;
                }

                Console.WriteLine(Command(server, line.Trim()));
            }

            // no console (started in the background): serve until stopped
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.Wait();
        }

        /// <summary>One command of the practice's console: "send &lt;text&gt;" writes its patients a chat message.</summary>
        public static string Command(TelecareBackendServer server, string line)
        {
            if (!line.StartsWith("send ", StringComparison.Ordinal))
            {
                return "commands: send <text> | quit";
            }

            foreach (var patient in server.Patients)
            {
                patient.Send(line.Substring(5).Trim());
            }

            return "(sent)";
        }
    }
}
