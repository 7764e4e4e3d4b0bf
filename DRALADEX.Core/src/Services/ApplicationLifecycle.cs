using Component.Contracts;
using Component.Contracts.Models;
using WSA.Foundation.LifeCycle;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;

namespace DRALADEX.Core.Services;

/// <summary>
/// Tells the components when the app comes to the foreground or goes to the background, as the
/// platform reports it to the lifecycle manager.
/// </summary>
public class ApplicationLifecycle : IApplicationLifecycle
{
    public event EventHandler<LifecycleState> LifecycleStateChanged;

    public ApplicationLifecycle(ILifeCycleManager lifeCycleManager)
    {
        lifeCycleManager.AppStateChanged += OnAppStateChanged;
    }

    private void OnAppStateChanged(object sender, LifeCycleState state)
    {
        if (state == LifeCycleState.Foreground)
        {
            LifecycleStateChanged?.Invoke(this, LifecycleState.LifecycleAppActive);
        }
        else if (state == LifeCycleState.Background)
        {
            LifecycleStateChanged?.Invoke(this, LifecycleState.LifecycleAppInactive);
        }
    }
}
