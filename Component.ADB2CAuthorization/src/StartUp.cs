/*
 * Registers the component's services as singletons, so each is created once per container. The
 * single HttpClient registered here is the one the pairing service receives through its
 * constructor.
 */
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http;

namespace Component.ADB2CAuthorization
{
    public static class StartUp
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton(new HttpClient());
            services.AddSingleton<IAuthenticationService, AuthenticationService>();
            services.AddSingleton<IAuthorizationService, AuthorizationService>();
            services.AddSingleton<IPairingIdSyncService, PairingIdSyncService>();
            services.AddSingleton<IBackendConfigurationService, BackendConfigurationService>();
        }
    }
}
