// Stand-in for Mono.Android's Android.App.Activity: a headless activity that runs its lifecycle overrides in order on a process-wide back stack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public class Activity : ContextThemeWrapper
    {
        private View _contentView;

        private View _contentFrame;

        public Activity()
        {
        }

        public Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Intent Intent { get; set; }

        public Window Window { get; } = new Window();

        public bool IsFinishing { get; private set; }

        public bool IsDestroyed { get; private set; }

        public Application Application => Application.Context as Application;

        public LayoutInflater LayoutInflater => (LayoutInflater)GetSystemService(LayoutInflaterService);

        internal Result ResultCode { get; private set; } = Result.Canceled;

        internal Intent ResultData { get; private set; }

        internal (Activity Caller, int RequestCode) ResultTarget { get; set; }

        internal bool Creating { get; set; }

        internal bool FinishRequested { get; set; }

        /// <summary>
        /// Skipping the base call goes unnoticed here; Android throws SuperNotCalledException when
        /// lifecycle overrides such as this do not call it.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        /// <summary>Back key: the default closes this activity.</summary>
        public virtual void OnBackPressed() => Finish();

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));

        /// <summary>
        /// Only stored: unlike Android, the view is not put inside the content frame that
        /// FindViewById returns for android.R.id.content.
        /// </summary>
        public virtual void SetContentView(View view) => _contentView = view;

        /// <summary>The window's content frame (android.R.id.content), which every activity has; else the content view's views.</summary>
        public virtual T FindViewById<T>(int id) where T : View =>
            id == Android.Resource.Id.Content ? (T)(_contentFrame ??= new Widget.FrameLayout(this) { Id = id }) : _contentView?.FindViewById<T>(id);

        public View FindViewById(int id) => FindViewById<View>(id);

        /// <summary>
        /// Runs the action at once on any thread; Android runs it at once only on the UI thread and
        /// otherwise posts it there.
        /// </summary>
        public void RunOnUiThread(Action action) => action();

        public void SetResult(Result resultCode, Intent data = null)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityStack.Start(intent, this, requestCode);

        public virtual void Finish() => ActivityStack.Finish(this);

        public void FinishAndRemoveTask() => Finish();

        /// <summary>Closes this activity and those below it in the task.</summary>
        public void FinishAffinity() => ActivityStack.FinishFrom(this);

        /// <summary>
        /// Always false here; Android returns true after the user has refused once without asking
        /// not to be asked again.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        /// <summary>
        /// The user answers the permission dialog as <see cref="StandIn.GrantPermissionsOnRequest"/> says, or refuses it once
        /// after <see cref="StandIn.DenyNextPermissionRequest"/>; no dialog shows when all are granted already.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = new Permission[permissions.Length];
            lock (StandIn.GrantedPermissions)
            {
                var grant = StandIn.GrantPermissionsOnRequest;
                if (StandIn.DenyNextPermissionRequest && permissions.Any(p => !StandIn.GrantedPermissions.Contains(p)))
                {
                    StandIn.DenyNextPermissionRequest = false;
                    grant = false;
                }
                for (var i = 0; i < permissions.Length; i++)
                {
                    if (grant)
                    {
                        StandIn.GrantedPermissions.Add(permissions[i]);
                    }
                    results[i] = StandIn.GrantedPermissions.Contains(permissions[i]) ? Permission.Granted : Permission.Denied;
                }
            }
            OnRequestPermissionsResult(requestCode, permissions, results);
        }

        internal void PerformCreate(Bundle state)
        {
            OnCreate(state);
            Application.Notify(c => c.OnActivityCreated(this, state));
        }

        internal void PerformStart(bool restart)
        {
            if (restart)
            {
                OnRestart();
            }
            OnStart();
            Application.Notify(c => c.OnActivityStarted(this));
        }

        internal void PerformResume()
        {
            OnResume();
            Application.Notify(c => c.OnActivityResumed(this));
        }

        internal void PerformPause()
        {
            OnPause();
            Application.Notify(c => c.OnActivityPaused(this));
        }

        internal void PerformStop()
        {
            OnStop();
            Application.Notify(c => c.OnActivityStopped(this));
        }

        internal void PerformDestroy()
        {
            // Android sets IsFinishing as soon as Finish is called; here it turns true only now,
            // after OnPause and OnStop have run.
            IsFinishing = true;
            OnDestroy();
            IsDestroyed = true;
            Application.Notify(c => c.OnActivityDestroyed(this));
        }

        internal void PerformNewIntent(Intent intent)
        {
            Intent = intent;
            OnNewIntent(intent);
        }

        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
        {
        }

        public ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// The system's task: the back stack of activities. The host starts the launcher activity with
    /// <see cref="Context.StartActivity"/> and reads <see cref="Current"/>.
    /// </summary>
    public static class ActivityStack
    {
        private static readonly List<Activity> _stack = new List<Activity>();

        /// <summary>The activity in front (resumed), or null.</summary>
        public static Activity Current
        {
            get
            {
                lock (_stack)
                {
                    return _stack.LastOrDefault();
                }
            }
        }

        /// <summary>
        /// Creation, start and resume all run before this returns; on Android they come after the
        /// start call has returned.
        /// </summary>
        internal static void Start(Intent intent, Activity caller, int requestCode)
        {
            var type = intent.Component?.Type;
            if (type == null)
            {
                HandleBySystem(intent, caller, requestCode);
                return;
            }

            var top = Current;
            if (top != null && top.GetType() == type && (intent.Flags & (ActivityFlags.SingleTop | ActivityFlags.ClearTop)) != 0)
            {
                // Android pauses the activity before OnNewIntent and resumes it after; this stub
                // does neither.
                top.PerformNewIntent(intent);
                return;
            }
            // Unlike Android's default launch mode, which finishes and re-creates the activity,
            // ClearTop alone here keeps the existing instance and passes it the intent.
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                Activity existing;
                lock (_stack)
                {
                    existing = _stack.LastOrDefault(a => a.GetType() == type);
                }
                if (existing != null)
                {
                    while (Current != existing)
                    {
                        Finish(Current);
                    }
                    existing.PerformNewIntent(intent);
                    return;
                }
            }

            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent;
            activity.ResultTarget = (caller, requestCode);
            top?.PerformPause();
            lock (_stack)
            {
                _stack.Add(activity);
            }
            activity.Creating = true;
            activity.PerformCreate(null);
            activity.Creating = false;
            if (activity.FinishRequested)
            {
                // Finish() inside OnCreate: destroyed at once, the previous activity comes back.
                lock (_stack)
                {
                    _stack.Remove(activity);
                }
                activity.PerformDestroy();
                top?.PerformResume();
                return;
            }
            activity.PerformStart(false);
            activity.PerformResume();
            top?.PerformStop();
        }

        /// <summary>
        /// Intents for other apps: the Bluetooth enable dialog is answered "allow"; others are recorded (also as a line of
        /// system-intents.log in the data folder, with their extras) and come back canceled.
        /// </summary>
        private static void HandleBySystem(Intent intent, Activity caller, int requestCode)
        {
            lock (StandIn.SystemIntents)
            {
                StandIn.SystemIntents.Add(intent);
                System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Directory.CreateDirectory(StandIn.DataDirectory).FullName, "system-intents.log"),
                    $"{intent} typ={intent.Type}" + string.Concat(intent.Extras.Select(e => $" {e.Key}={(e.Value is string[] values ? string.Join(",", values) : e.Value)}"
                        .ReplaceLineEndings("\\n"))) + System.Environment.NewLine);
            }
            if (caller == null || requestCode < 0)
            {
                return;
            }
            var result = Result.Canceled;
            if (intent.Action == Bluetooth.BluetoothAdapter.ActionRequestEnable)
            {
                result = Bluetooth.BluetoothAdapter.DefaultAdapter.Enable() || Bluetooth.BluetoothAdapter.DefaultAdapter.IsEnabled ? Result.Ok : Result.Canceled;
            }
            caller.PerformActivityResult(requestCode, result, null);
        }

        internal static void FinishFrom(Activity activity)
        {
            List<Activity> below;
            lock (_stack)
            {
                var index = _stack.IndexOf(activity);
                below = index < 0 ? new List<Activity>() : _stack.Take(index + 1).ToList();
            }
            foreach (var closing in Enumerable.Reverse(below))
            {
                Finish(closing);
            }
        }

        internal static void Finish(Activity activity)
        {
            if (activity.Creating)
            {
                activity.FinishRequested = true;
                return;
            }
            bool wasTop;
            lock (_stack)
            {
                if (!_stack.Contains(activity))
                {
                    return;
                }
                wasTop = _stack.LastOrDefault() == activity;
                _stack.Remove(activity);
            }
            if (activity.IsDestroyed)
            {
                return;
            }
            if (wasTop)
            {
                activity.PerformPause();
            }
            var next = wasTop ? Current : null;
            if (next != null)
            {
                next.PerformStart(true);
                next.PerformResume();
            }
            if (wasTop)
            {
                activity.PerformStop();
            }
            activity.PerformDestroy();
            // Android delivers OnActivityResult just before the caller's OnResume; here it comes
            // only after this activity is destroyed, so a caller below it has already resumed.
            var (caller, requestCode) = activity.ResultTarget;
            if (caller != null && requestCode >= 0)
            {
                caller.PerformActivityResult(requestCode, activity.ResultCode, activity.ResultData);
            }
        }
    }
}
