/*
 * Shows an info pop-up asynchronously for the settings cell identified by its SettingsCellId.
 */
using DRALADEX.Sidebar.Models.Utilities;

namespace DRALADEX.Core.Help.Contracts
{
    public interface IInfoDialogService
    {
        Task ShowInfoPopUp(SettingsCellId cellId);
    }
}
