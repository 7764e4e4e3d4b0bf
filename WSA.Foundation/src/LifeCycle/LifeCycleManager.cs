using System;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;

namespace WSA.Foundation.LifeCycle
{
    /// <summary>
    /// Tells the application's state changes to its listeners; a repeat of the current state is not told again.
    /// As the platform's <see cref="ILifeCycleObserver"/> it turns start, resume and sleep into those states.
    /// </summary>
    public class LifeCycleManager : ILifeCycleManager, ILifeCycleObserver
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

        /// <summary>
        /// The launch is told even though <see cref="CurrentState"/> starts as <see cref="LifeCycleState.FinishedLaunching"/>.
        /// </summary>
        public void OnStart()
        {
            CurrentState = LifeCycleState.FinishedLaunching;
            AppStateChanged?.Invoke(this, LifeCycleState.FinishedLaunching);
        }

        /// <summary>
        /// Coming back from the background is told as <see cref="LifeCycleState.ResumingFromBackground"/> first;
        /// every resume then tells <see cref="LifeCycleState.Foreground"/> and <see cref="LifeCycleState.Resumed"/>.
        /// </summary>
        public void OnResume()
        {
            if (CurrentState == LifeCycleState.Background)
            {
                OnAppStateChanged(LifeCycleState.ResumingFromBackground);
            }

            OnAppStateChanged(LifeCycleState.Foreground);
            OnAppStateChanged(LifeCycleState.Resumed);
        }

        public void OnSleep()
        {
            OnAppStateChanged(LifeCycleState.Background);
        }
    }
}
