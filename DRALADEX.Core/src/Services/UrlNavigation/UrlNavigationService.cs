/*
 * Opens a given URL in the platform's system-preferred browser through Xamarin.Essentials, with
 * the page title shown. Any failure is logged instead of rethrown, so the survey dialog and the
 * help menu callers in this document never see an exception from the browser launch.
 */
namespace DRALADEX.Core.Services.UrlNavigation
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using DRALADEX.Core.Interfaces.UrlNavigationService;
    using Xamarin.Essentials;
    using Xamarin.Essentials.Interfaces;

    /// <inheritdoc/>
    public class UrlNavigationService : IUrlNavigationService
    {
        private readonly IBrowser _browser;
        private readonly ILogger<UrlNavigationService> _logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="UrlNavigationService"/> class.
        /// </summary>
        /// <param name="browser">An instance of <see cref="IBrowser"/>.</param>
        /// <param name="logger">Logging interface.</param>
        public UrlNavigationService(IBrowser browser, ILogger<UrlNavigationService> logger)
        {
            _browser = browser;
            _logger = logger;
        }

        /// <inheritdoc/>
        public async Task NavigateToBrowserCustomTab(string url)
        {
            // Every exception from opening the browser is caught and only logged, so the awaiting
            // caller cannot tell a failed launch from a successful one.
            try
            {
                await _browser
                     .OpenAsync(url, new BrowserLaunchOptions
                     {
                         LaunchMode = BrowserLaunchMode.SystemPreferred,
                         TitleMode = BrowserTitleMode.Show,
                     });
            }
            catch (Exception e)
            {
                _logger.LogError(e, "An unexpected error occurred. No browser may be installed on the device.");
            }
        }
    }
}
