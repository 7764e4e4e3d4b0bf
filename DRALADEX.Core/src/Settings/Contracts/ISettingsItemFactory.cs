/*
 * Declares looking up the settings list model for a given settings cell id.
 */
using DRALADEX.Sidebar.Models.Utilities;

namespace DRALADEX.Core.Settings.Contracts;

using DRALADEX.Sidebar.Models;

public interface ISettingsItemFactory
{
  SettingsListModel GetSettingsListModel(SettingsCellId settingsCellId);
}
