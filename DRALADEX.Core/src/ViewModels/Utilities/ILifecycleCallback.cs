/*
 * Declares callbacks for when a view appears and when it disappears.
 */
namespace DRALADEX.Core.ViewModels.Utilities;

public interface ILifecycleCallback
{
    void OnAppearing();
    void OnDisappearing();
}
