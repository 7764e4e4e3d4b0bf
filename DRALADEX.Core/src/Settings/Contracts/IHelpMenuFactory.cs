using DRALADEX.Sidebar.Models;

namespace DRALADEX.Core.Settings.Contracts;

/// <summary>
///  Interface implemented by HelpMenuFactory class.
/// </summary>
public interface IHelpMenuFactory
{
  /// <summary>
  /// Yields help items asynchronously, so callers can consume them as they arrive.
  /// </summary>
  IAsyncEnumerable<SettingsListModel> CreateHelpItemList();
}
