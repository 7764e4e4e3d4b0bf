/*
 * Creates and returns an ActivityIndicatorPage from the widgets namespace, taking no arguments.
 */
using DRALADEX.Core.Views.Widgets;

namespace DRALADEX.Core.Services.ActivitiyIndicatorFactory;

public interface IActivityIndicatorFactory
{
    ActivityIndicatorPage CreateActivityIndicatorPage();
}
