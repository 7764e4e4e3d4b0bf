// Stand-in for the cloud programmer relay hub: hosts the hub on 127.0.0.1.
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace CloudProgrammerHub
{
    public sealed class CloudProgrammerHubHost : IAsyncDisposable
    {
        private readonly WebApplication _app;

        private CloudProgrammerHubHost(WebApplication app)
        {
            _app = app;
        }

        /// <summary>
        /// The endpoint a push content names, e.g. http://127.0.0.1:5080; the hub is at /HubPath.
        /// </summary>
        public string Address { get; private set; }

        public FittingSession Session => _app.Services.GetRequiredService<FittingSession>();

        public static async Task<CloudProgrammerHubHost> StartAsync(CloudProgrammerHubSettings settings)
        {
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls($"http://127.0.0.1:{settings.Port}");
            builder.Services.AddSingleton(settings);
            builder.Services.AddSingleton<FittingSession>();
            builder.Services.AddSignalR()
                .AddJsonProtocol(options => options.PayloadSerializerOptions.IncludeFields = true);

            var app = builder.Build();
            app.MapHub<CloudProHub>("/" + settings.HubPath);
            await app.StartAsync();

            var host = new CloudProgrammerHubHost(app);
            host.Address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            return host;
        }

        /// <summary>
        /// Completes when the host is shut down (Ctrl+C).
        /// </summary>
        public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }
    }
}
