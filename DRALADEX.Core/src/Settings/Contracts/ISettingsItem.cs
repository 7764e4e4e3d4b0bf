/*
 * Declares an item that builds its own sidebar settings list model.
 */
namespace DRALADEX.Core.Settings.Contracts;

using DRALADEX.Sidebar.Models;

public interface ISettingsItem
{
  SettingsListModel CreateSettingsListModel();
}
