using System;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;

namespace WSA.Foundation.LifeCycle
{
    /// <summary>
    /// Tells the application's state changes to its listeners; a repeat of the current state is not told again.
    /// </summary>
    public class LifeCycleManager : ILifeCycleManager
    {
        public event EventHandler<LifeCycleState> AppStateChanged;

        public LifeCycleState CurrentState { get; private set; } = LifeCycleState.FinishedLaunching;

        public void OnAppStateChanged(LifeCycleState state)
        {
            if (state == CurrentState)
            {
                return;
            }

            CurrentState = state;
            AppStateChanged?.Invoke(this, state);
        }
    }
}
