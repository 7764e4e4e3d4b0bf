// Stand-in for the video call backend and the professional who calls: starts the server on 127.0.0.1 and places or ends
// calls as the professional does. Port from appsettings.json (Backend:Port) or the command line (--Backend:Port=5092);
// --Backend:Telecare=true serves the telecare backend on the same port.
using System;
using System.Linq;
using System.Threading;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace VideoCallBackend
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
            var port = configuration.GetValue("Backend:Port", 5092);
            // With --Backend:Telecare=true the telecare backend serves on the same address, as the app asks it for the call
            // configuration (DRALADEX_BACKEND_URL points the app at both).
            using var telecare = configuration.GetValue("Backend:Telecare", false) ? new TelecareBackend.TelecareBackendServer($"http://127.0.0.1:{port}/") : null;
            using var server = new VideoCallBackendServer($"http://127.0.0.1:{port}/" + (telecare == null ? string.Empty : "api/app/"));
            telecare?.Start();
            server.Start();
            if (telecare != null)
            {
                Console.WriteLine($"Telecare backend on {telecare.BaseUrl}, web code of the practice's patient: {telecare.IssueWebCode().WebCode}");
            }

            Console.WriteLine($"Video call backend on {server.BaseUrl} (GET {server.BaseUrl}video-call-config)");
            Console.WriteLine("commands: call [audio|video] <caller name> | hangup | quit");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }

                if (words[0] == "quit")
                {
                    return;
                }

                if (words[0] == "hangup")
                {
                    server.HangUp();
                    Console.WriteLine("(the professional hung up)");
                }
                else if (words[0] == "call")
                {
                    var audio = words.Length > 1 && words[1] == "audio";
                    var skip = words.Length > 1 && (words[1] == "audio" || words[1] == "video") ? 2 : 1;
                    var callerName = words.Length > skip ? string.Join(" ", words.Skip(skip)) : "Professional";
                    var call = server.PlaceCall(callerName, !audio);
                    // the VoIP push that announces the call, in the app's push format (its type, the call's fields as the JSON
                    // payload): the line to give the host
                    var push = call.ToPushData();
                    Console.WriteLine("push " + push["type"] + " payload="
                        + JsonConvert.SerializeObject(push.Where(d => d.Key != "type").ToDictionary(d => d.Key, d => d.Value)));
                }
                else
                {
                    Console.WriteLine("commands: call [audio|video] <caller name> | hangup | quit");
                }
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
    }
}
