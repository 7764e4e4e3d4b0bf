/*
 * Held in AppData.AppState; values 0 to 3 follow declaration order.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumAppState
    {
        ApplicationInForeground,
        ApplicationInBackground,
        Foreground,
        Background
    }
}
