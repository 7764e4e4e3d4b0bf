// Stand-in for the cloud programmer relay hub: run it, then point the push content's SignalR
// endpoint at the address it prints.
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace CloudProgrammerHub
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var configuration = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile("appsettings.json", optional: true)
                .AddCommandLine(args)
                .Build();
            var settings = configuration.GetSection("Hub").Get<CloudProgrammerHubSettings>() ?? new CloudProgrammerHubSettings();

            await using var host = await CloudProgrammerHubHost.StartAsync(settings);
            Console.WriteLine($"Cloud programmer hub at {host.Address}/{settings.HubPath}");

            _ = host.Session.FrameAnswer.Task.ContinueWith(t =>
                Console.WriteLine($"Frame answer: {BitConverter.ToString(t.Result.AnswerData ?? new byte[0])} (error {t.Result.ErrorCode})"));
            await host.WaitForShutdownAsync();
        }
    }
}
