using Component.AudioVideoCall.Services.ApplicationContext;

namespace DRALADEX.Droid.Services;

/// <summary>
/// The app counts as started while its main activity lives (MainActivity.IsAppStarted).
/// </summary>
public class ApplicationStartupConditionProvider : IApplicationStartupConditionProvider
{
    public bool IsAppStarted => MainActivity.IsAppStarted;
}
