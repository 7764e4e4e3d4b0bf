/*
 * Declares a single call that refreshes the status bar color.
 */
namespace DRALADEX.Core.Views.CustomControls;

public interface IStatusBarColorManager
{
    void UpdateStatusBarColor();
}
