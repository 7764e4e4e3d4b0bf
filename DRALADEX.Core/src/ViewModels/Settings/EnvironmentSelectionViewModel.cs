/*
 * Declares an internal view model that holds no state and does nothing when constructed.
 */
namespace DRALADEX.Core.ViewModels.Settings
{
    internal class EnvironmentSelectionViewModel
    {
        public EnvironmentSelectionViewModel()
        {

        }
    }
}
