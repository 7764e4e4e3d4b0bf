using System;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Tells components when the app comes to the foreground or leaves it.
    /// </summary>
    public interface IApplicationLifecycle
    {
        event EventHandler<LifecycleState> LifecycleStateChanged;
    }
}
