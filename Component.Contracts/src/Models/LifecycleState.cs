/*
 * Whether the app became active or inactive, as LifecycleStateChanged reports.
 */
namespace Component.Contracts.Models
{
    public enum LifecycleState
    {
        LifecycleAppActive,
        LifecycleAppInactive
    }
}
