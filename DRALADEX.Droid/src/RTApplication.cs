/*
 * Serves as the Android application object: on creation it bootstraps the app, resolves a
 * lifecycle observer from the basic locator and registers itself for the activity lifecycle
 * callbacks of every activity. Start and resume callbacks add the activity to a list of active
 * activities, and stop and destroy callbacks remove it. After each change, UpdateLifeCycleObserver
 * reports one OnResume when the list goes from empty to non-empty and one OnSleep when it empties
 * again. The observer also gets OnStart once at the end of OnCreate.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using System.Collections.Generic;
using Android.OS;
using DRALADEX.Droid.ApplicationLayer;
using WSA.Foundation.Locator.Basic;
using App = Android.App.Application;
using Activity = Android.App.Activity;
using WSA.Foundation.LifeCycle;
using Android.App;
using Component.Benchmark;

namespace DRALADEX.Droid
{
    [Android.App.Application]
    public class RTApplication : Android.App.Application, Android.App.Application.IActivityLifecycleCallbacks
    {
        #region Fields

        /// <summary>
        /// Both flags start false, and at most one is true after any update, so OnResume and
        /// OnSleep alternate and each fires once per transition.
        /// </summary>
        private bool _didResume = false;
        private bool _didSleep = false;
        /// <summary>
        /// Holds each started or resumed activity once until it stops or is destroyed.
        /// </summary>
        private readonly List<Activity> _activeActivities = new List<Activity>();
        private ILifeCycleObserver _lifecycleObserver;

        #endregion
        #region Public Properties

        public static Activity _currentActivity { get; set; }

        public static Context AppContext { get; set; }
        public static DRALADEX.Core.Services.PairingManager.IBlePlatformPairing _blePermissionResultCallback { get; set; }
        public static RTApplication AppInstance { get; private set; }

        #endregion
        public static string _command {  get; set; } 
        public static int _value { get; set; }
        public static string result { get; set; }	
        #region Constructors

        /// <summary>
        /// Xamarin uses this handle constructor when the Java runtime creates the application
        /// instance.
        /// </summary>
        public RTApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Lifecycle Methods

        public override void OnCreate()
        {
            if (!StartupTime.IsActive)
            {
                // Starts the startup measurement only if none is running, so a measurement that is
                // already active keeps going.
                StartupTime.StartMeasurement("Start");
            }

            base.OnCreate();

            AppInstance = this;
            AppContext = this;

            var botstrapper = new Bootstrapper();
            botstrapper.Run();

            // Must run after the bootstrapper and before the callbacks are registered, because
            // every callback and the OnStart call below use _lifecycleObserver and would hit a
            // null reference without it.
            ResolveContainerObjects();

            RegisterActivityLifecycleCallbacks(this);

            // OnStart is called at creation, before any activity exists, so OnResume only follows
            // once the first activity starts.
            _lifecycleObserver.OnStart();
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }



        #endregion

        #region Activity Lifecycle Methods

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
            RemoveActiveActivity(activity);
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            AddActiveActivity(activity);
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            AddActiveActivity(activity);
        }

        public void OnActivityStopped(Activity activity)
        {
            RemoveActiveActivity(activity);
        }

        #endregion

        #region Private Methods

        private void ResolveContainerObjects()
        {
            _lifecycleObserver = BasicLocator.CurrentBasic.Resolve<ILifeCycleObserver>();
        }

        /// <summary>
        /// Called on both start and resume. The Contains check keeps one entry per activity, so a
        /// single later stop or destroy removes it.
        /// </summary>
        private void AddActiveActivity(Activity activity)
        {
            if (!_activeActivities.Contains(activity))
            {
                _activeActivities.Add(activity);
            }

            UpdateLifeCycleObserver();
        }

        /// <summary>
        /// An activity leaves the list at its first stop or destroy, not at its pause: on navigation
        /// the old activity pauses before the new one starts and stops after it, so the list never
        /// empties while the app stays in the foreground.
        /// </summary>
        private void RemoveActiveActivity(Activity activity)
        {
            if (_activeActivities.Contains(activity))
            {
                _activeActivities.Remove(activity);
            }
            UpdateLifeCycleObserver();
        }

        private void UpdateLifeCycleObserver()
        {
            // Example: the first activity starts, the list holds one entry and _didResume is
            // false, so OnResume fires. Its later resume finds _didResume true and nothing fires.
            // Its stop empties the list, and OnSleep fires below.
            if (_activeActivities.Any() && !_didResume)
            {
                _didResume = true;
                _didSleep = false;
                _lifecycleObserver.OnResume();
                return;
            }

            // The return above keeps a single update from firing both notifications.
            if (!_activeActivities.Any() && !_didSleep)
            {
                _didResume = false;
                _didSleep = true;
                _lifecycleObserver.OnSleep();
            }
        }
        #endregion
    }
}
