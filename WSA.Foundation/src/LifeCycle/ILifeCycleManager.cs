using System;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;

namespace WSA.Foundation.LifeCycle
{
    public interface ILifeCycleManager
    {
        event EventHandler<LifeCycleState> AppStateChanged;

        LifeCycleState CurrentState { get; }

        /// <summary>
        /// Called by the platform when the application changes its state.
        /// </summary>
        void OnAppStateChanged(LifeCycleState state);
    }
}
