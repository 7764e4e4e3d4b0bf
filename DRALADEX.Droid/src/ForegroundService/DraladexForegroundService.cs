/*
 * Runs an Android foreground service that keeps a silent, ongoing notification on screen and gives
 * bound clients the service instance through ForegroundBinder. The constructor resolves the logger
 * and localization service from App.Container, so the container must be built before Android
 * creates the service. Each start command either stops the service when the intent action is
 * ACTION_STOP_SERVICE, or creates the notification channel, builds the notification and moves the
 * service to the foreground. The other lifecycle overrides only log and then call the base class.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using DryIoc;
using Microsoft.Extensions.Logging;
using DRALADEX.Core;
using DRALADEX.Core.Localization;
using Component.Contracts;
using AndroidApp = Android.App.Application;

namespace DRALADEX.Droid.ForegroundService;

/// <summary>
/// Returned from OnBind, so a client bound in the same process can cast the binder and reach the
/// running service object directly.
/// </summary>
public class ForegroundBinder : Binder
{
    public ForegroundBinder(DraladexForegroundService draladexForegroundService)
    {
        DraladexForegroundService = draladexForegroundService;
    }

    public DraladexForegroundService DraladexForegroundService { get; }
}

[Service]
public class DraladexForegroundService : Service
{
    /// <summary>
    /// Notification id under which StartForeground posts the ongoing notification.
    /// </summary>
    public static readonly int ServiceId = 1337;
    /// <summary>
    /// Request code of the PendingIntent that opens MainActivity when the notification is tapped.
    /// </summary>
    public static readonly int PendingIntentId = 1338;

    /// <summary>
    /// Used both when creating the channel and when building the notification, so the notification
    /// is posted on that channel.
    /// </summary>
    private const string ElviRioChannelId = "ElviRio_Channel_0";

    /// <summary>
    /// The application context, not the service itself, is used for the system service lookup and
    /// the notification builder.
    /// </summary>
    private readonly Context _context = AndroidApp.Context;
    private readonly ILogger<DraladexForegroundService> _logger;
    private readonly ILocalizationService _localizationService;
    private readonly NotificationManager _notificationManager;

    private Notification _notification;

    public IBinder Binder { get; private set; }

    public DraladexForegroundService()
    {
        _logger = App.Container.Resolve<ILogger<DraladexForegroundService>>();
        _localizationService = App.Container.Resolve<ILocalizationService>();
        // The null-forgiving cast does not prevent a null result, so OnStartCommand still checks
        // the field before creating the channel.
        _notificationManager = (NotificationManager)_context.GetSystemService(NotificationService)!;
    }

    public override IBinder OnBind(Intent intent)
    {
        _logger.LogTrace("Bound the foreground service");
        // A new binder is made on each bind and replaces the one held in Binder.
        Binder = new ForegroundBinder(this);
        return Binder;
    }

    public override void OnCreate()
    {
        _logger.LogTrace("Created the foreground service");

        base.OnCreate();
    }

    public override void OnDestroy()
    {
        _logger.LogTrace("destroyed the foreground service");

        base.OnDestroy();
    }

    public override void OnTaskRemoved(Intent rootIntent)
    {
        _logger.LogTrace("removed the foreground service task");

        base.OnTaskRemoved(rootIntent);
    }

    public override void OnRebind(Intent intent)
    {
        _logger.LogTrace("rebound the service with intent {0}", intent);

        base.OnRebind(intent);
    }

    public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
    {
        // The null-conditional lets a null intent, as Android passes when it restarts a sticky
        // service, take the normal start path.
        if (intent?.Action == "ACTION_STOP_SERVICE")
        {
            // Passing true removes the notification along with the foreground state before the
            // service stops itself.
            StopForeground(true);
            StopSelf();
            return StartCommandResult.Sticky;
        }

        var channelName = _localizationService.GetLocalizedString(LocalizationKeys.ForegroundServiceChannelName);
        // Creating a channel with an id that already exists updates its name, so repeating this on
        // each start picks up the current localized name.
        var channel = new NotificationChannel(ElviRioChannelId, channelName, NotificationImportance.Default);
        channel.SetSound(null, null);
        channel.SetShowBadge(false);

        if (_notificationManager is null)
        {
            _logger.LogError("Could not create the notification channel, because the notification manager is null");
        }
        else
        {
            _notificationManager.CreateNotificationChannel(channel);
        }

        // Must run before StartForeground, because it fills _notification, which StartForeground
        // then posts.
        CreateNotification();
        StartForeground(ServiceId, _notification);

        _logger.LogTrace("Started the foreground service");
        return StartCommandResult.Sticky;
    }

    /// <summary>
    /// Builds the foreground notification with the localized app name as title and the localized
    /// status text, not auto-cancelled, alerting only once, and opening MainActivity on tap. The
    /// result is stored in _notification rather than returned.
    /// </summary>
    private void CreateNotification()
    {
        var title = _localizationService.GetLocalizedString(LocalizationKeys.AppName);
        var text = _localizationService.GetLocalizedString(LocalizationKeys.ForegroundServiceStatusText);

        var notificationIntent = new Intent(this, typeof(MainActivity));

        var pendingIntent = PendingIntent.GetActivity(
            this,
            PendingIntentId,
            notificationIntent,
            PendingIntentFlags.Immutable);

        var notificationBuilder = new Notification.Builder(_context, ElviRioChannelId);
        notificationBuilder = notificationBuilder
            .SetContentTitle(title)
            .SetContentText(text)
            .SetAutoCancel(false)
            .SetNumber(0)
            .SetSmallIcon(Resource.Drawable.icon_draladex_android)
            .SetOnlyAlertOnce(true)
            .SetContentIntent(pendingIntent);

        var logoBitmap = BitmapFactory.DecodeResource(Resources, Resource.Drawable.logo_draladex_entry_screen_png);
        notificationBuilder.SetLargeIcon(logoBitmap);
        _notification = notificationBuilder.Build();
    }
}
