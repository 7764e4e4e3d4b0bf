using System;

namespace Foundation.Core.BusinessLayer.Manager.Lifecycle
{
    /// <summary>
    /// Tells listeners when the app goes to the foreground or background.
    /// </summary>
    public interface ILifecycleManager
    {
        event EventHandler<AppLifecycleChange> AppStateChanged;

        AppLifecycleChange CurrentAppState { get; }

        /// <summary>
        /// Called by the platform layer when its app lifecycle changes.
        /// </summary>
        void ChangeAppState(AppLifecycleChange appLifecycleChange);
    }
}
