using System;

namespace Foundation.Core.BusinessLayer.Manager.Lifecycle
{
    /// <summary>
    /// Keeps the last lifecycle change the platform reported and passes it on to the listeners.
    /// </summary>
    public class LifecycleManager : ILifecycleManager
    {
        public event EventHandler<AppLifecycleChange> AppStateChanged;

        public AppLifecycleChange CurrentAppState { get; private set; } = AppLifecycleChange.Foreground;

        public void ChangeAppState(AppLifecycleChange appLifecycleChange)
        {
            CurrentAppState = appLifecycleChange;
            AppStateChanged?.Invoke(this, appLifecycleChange);
        }
    }
}
