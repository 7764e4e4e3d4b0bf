/*
 * Clears the Android WebView cookies and web storage, such as localStorage, for the whole process.
 * The async interface is satisfied by running the work synchronously and returning a completed
 * task.
 */
using System;
using System.Threading.Tasks;
using Android.Webkit;
using Microsoft.Extensions.Logging;
using Component.ADB2CAuthorization.Service;

namespace DRALADEX.Droid.Services.Utilities;

public class WebViewCacheService : IWebViewCacheService
{
    private readonly ILogger<WebViewCacheService> _logger;

    public WebViewCacheService(ILogger<WebViewCacheService> logger)
    {
        _logger = logger;
    }

    public Task DeleteAllCache()
    {
        try
        {
            _logger.LogInformation("Deleting WebView Cache-cookies and local storage");
            CookieManager.Instance.RemoveAllCookie();
            WebStorage.Instance.DeleteAllData();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Exception occurred during deleting Android WebView cookies and localstorage");
        }
        
        // A completed task is returned even when clearing fails, because the exception was already
        // caught and logged, so awaiting callers never see the error.
        return Task.CompletedTask;
    }
}
