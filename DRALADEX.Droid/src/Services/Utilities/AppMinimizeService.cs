/*
 * Sends the whole app to the background, leaving it in the recent-tasks list, by moving the task
 * of the activity held in App.UiParent to the back; failures are logged and swallowed.
 */
using System;
using Microsoft.Extensions.Logging;
using OTC.Apps.Component.ADB2CAuthorization.Forms.Services;

namespace DRALADEX.Droid.Services.Utilities;

public class AppMinimizeService : IAppMinimizeService
{
    private readonly ILogger<AppMinimizeService> _logger;

    public AppMinimizeService(ILogger<AppMinimizeService> logger)
    {
        _logger = logger;
    }

    public void MinimizeApp()
    {
        try
        {
            _logger.LogInformation("taking app to android home screen");
            (DRALADEX.Core.App.UiParent as Android.App.Activity)?.MoveTaskToBack(true);
            _logger.LogInformation("app is mimized and can be open in task menu");
        }
        catch (Exception e)
        {
            _logger.LogError("Got an exception while minimizing the app in android", e);
        }
    }
}
