/*
 * Gives the sidebar a loading indicator by passing each call unchanged to the app's native
 * activity indicator. It adds no state or checks, so showing and dismissing behave exactly as the
 * native indicator handles them.
 */
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Sidebar.Glue;

namespace DRALADEX.Core.Services.Utilities;

[ExcludeFromCodeCoverage]
public class NativeActivityIndicatorGlue : INativeActivityIndicatorGlue
{
    private readonly INativeActivityIndicator _nativeActivityIndicator;

    public NativeActivityIndicatorGlue(INativeActivityIndicator nativeActivityIndicator)
    {
        _nativeActivityIndicator = nativeActivityIndicator;
    }

    public void ShowLoadingView(string message, bool pageInitializationRequired)
    {
        _nativeActivityIndicator.ShowLoadingView(message, pageInitializationRequired);
    }

    public void DismissLoadingView()
    {
        _nativeActivityIndicator.DismissLoadingView();
    }
}
