// Stand-in for Mono.Android's Android.App.Service/IntentService: services created, started and stopped in-process, calling their overrides in order.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    public abstract class Service : ContextWrapper
    {
        protected Service()
        {
        }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The notification shown while this service runs in the foreground.</summary>
        public Notification ForegroundNotification { get; private set; }

        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnRebind(Intent intent)
        {
        }

        public virtual void OnTaskRemoved(Intent rootIntent)
        {
        }

        public virtual void OnDestroy()
        {
        }

        private int _foregroundNotificationId;

        public void StartForeground(int id, Notification notification)
        {
            ForegroundNotification = notification;
            _foregroundNotificationId = id;
            ((NotificationManager)GetSystemService(NotificationService)).Notify(id, notification);
        }

        public void StopForeground(bool removeNotification)
        {
            ForegroundNotification = null;
            if (removeNotification)
            {
                ((NotificationManager)GetSystemService(NotificationService)).Cancel(_foregroundNotificationId);
            }
        }

        public void StopSelf() => ServiceHost.Stop(GetType());
    }

    /// <summary>Handles each start request with <see cref="OnHandleIntent"/>, then stops itself.</summary>
    public abstract class IntentService : Service
    {
        protected IntentService()
        {
        }

        protected IntentService(string name)
        {
        }

        /// <summary>
        /// Runs OnHandleIntent on the calling thread and then stops at once, so each start request
        /// gets a new instance with its own OnCreate and OnDestroy; Android queues requests on one
        /// worker thread and stops only when the queue is empty.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            OnHandleIntent(intent);
            StopSelf();
            return StartCommandResult.NotSticky;
        }

        public override IBinder OnBind(Intent intent) => null;

        protected abstract void OnHandleIntent(Intent intent);
    }

    /// <summary>The system's part for services: one instance per service class while it runs.</summary>
    internal static class ServiceHost
    {
        private static readonly Dictionary<Type, Service> _running = new Dictionary<Type, Service>();
        private static int _startId;

        private static Service GetOrCreate(Type type)
        {
            lock (_running)
            {
                if (_running.TryGetValue(type, out var running))
                {
                    return running;
                }
            }
            var service = (Service)Activator.CreateInstance(type, true);
            lock (_running)
            {
                _running[type] = service;
            }
            service.OnCreate();
            return service;
        }

        internal static ComponentName Start(Intent intent)
        {
            var type = intent.Component?.Type ?? throw new ArgumentException("Service Intent must be explicit: " + intent);
            var service = GetOrCreate(type);
            // Passes no flags and calls OnCreate and OnStartCommand directly on the caller's
            // thread, whereas Android calls them on the app's main thread.
            service.OnStartCommand(intent, 0, System.Threading.Interlocked.Increment(ref _startId));
            return intent.Component;
        }

        internal static bool Stop(Type type)
        {
            Service service;
            lock (_running)
            {
                if (type == null || !_running.TryGetValue(type, out service))
                {
                    return false;
                }
                _running.Remove(type);
            }
            service.OnDestroy();
            return true;
        }
    }
}
