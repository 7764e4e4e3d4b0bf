/*
 * Builds a fresh, unstarted ASP.NET Core hub connection for one URL and wraps it. The bearer token
 * goes through the access token provider and the request id goes in a header.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;

namespace SignalRClient
{
    public class HubConnectionWrapperFactory : IHubConnectionWrapperFactory
    {
        public IHubConnectionWrapper CreateHubConnectionWrapper(string url, string bearerToken, string requestId)
        {
            var hubConnection = new HubConnectionBuilder()
                .WithUrl(url, options =>
                {
                    options.AccessTokenProvider = () => Task.FromResult(bearerToken);
                    // A null request id still sends the header, with an empty value.
                    options.Headers.Add("request-id", requestId ?? string.Empty);
                })
                // The cloud DTOs carry some values as public fields.
                .AddJsonProtocol(options => options.PayloadSerializerOptions.IncludeFields = true)
                .Build();
            return new HubConnectionWrapper(hubConnection);
        }
    }
}
