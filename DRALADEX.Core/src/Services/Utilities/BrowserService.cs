/*
 * Opens web pages through the MAUI IBrowser. OpenInExternalBrowserAsync looks up a URL in branding
 * metadata by key and opens it only if the key exists. NavigateToBrowserCustomTab opens a given
 * URL with the title shown and logs failures instead of throwing.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;

using Component.Branding.Abstractions;

namespace DRALADEX.Core.Services.Utilities;

public class BrowserService : IBrowserService
{
    private readonly IBrowser _browser;

    private readonly IBrandingService _brandingService;

    private readonly ILogger<BrowserService> _logger;

    public BrowserService(IBrowser browser, IBrandingService brandingService, ILogger<BrowserService> logger)
    {
        _browser = browser;
        _brandingService = brandingService;
        _logger = logger;
    }

    public async Task OpenInExternalBrowserAsync(string metadatakey)
    {
        Tuple<bool, string> val = await _brandingService.GetMetaDataIfExists<string>(metadatakey);
        // A missing key makes no browser call; exceptions from OpenAsync here reach the caller.
        if (val.Item1 is true)
        {
            await _browser.OpenAsync(val.Item2, BrowserLaunchMode.SystemPreferred);
        }
    }

    public async Task NavigateToBrowserCustomTab(string url)
    {
        try
        {
            await _browser.OpenAsync(url, new BrowserLaunchOptions
            {
                LaunchMode = BrowserLaunchMode.SystemPreferred,
                TitleMode = BrowserTitleMode.Show
            });
        }
        catch (Exception ex)
        {
            // Logged and swallowed, so the caller gets a completed task even when nothing opened.
            _logger.LogError(ex, "An unexpected error occurred. No browser may be installed on the device.");
        }
    }
}
