using DRALADEX.Core.Views.Widgets;

namespace DRALADEX.Core.Services.ActivitiyIndicatorFactory;

/// <summary>
/// Makes the loading page the native activity indicator hosts in its dialog.
/// </summary>
public class ActivityIndicatorFactory : IActivityIndicatorFactory
{
    public ActivityIndicatorPage CreateActivityIndicatorPage()
    {
        return new ActivityIndicatorPage();
    }
}
