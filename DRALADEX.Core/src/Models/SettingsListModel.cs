/*
 * Describes one settings row: its id, cell type, display data, an enabled flag assigned through
 * the inherited SetValue, and the async action run when the row is chosen. The second constructor
 * builds that action by closing over a link handler and url, and keeps both on the row as well.
 */
using DRALADEX.Core.Models.Utilities;

namespace DRALADEX.Core.Models;

public class SettingsListModel : BaseModel
{
	private bool _isEnabled;

	public SettingsListModel(SettingsCellId settingsCellId, SettingsCellType settingsCellType, bool isEnabled, SettingsItemData itemData, Func<Task> menuItemFunc)
	{
		SettingsCellId = settingsCellId;
		SettingCellType = settingsCellType;
		IsEnabled = isEnabled;
		SettingsItemData = itemData;
		MenuItemFunc = menuItemFunc;
		// Writes the id's enum name into the passed item data, so that object is changed in place
		// and must not be null.
		SettingsItemData.SettingsCellId = settingsCellId.ToString();
	}

	/// <summary>
	/// A row whose action takes a link: url is handed to onItemClick when the row is chosen.
	/// </summary>
	public SettingsListModel(SettingsCellId settingsCellId, SettingsCellType settingsCellType, bool isEnabled, SettingsItemData itemData, Func<string, Task> onItemClick, string url)
		: this(settingsCellId, settingsCellType, isEnabled, itemData, () => onItemClick(url))
	{
		// Stored only for callers that read them later; choosing the row already works through the
		// MenuItemFunc closure built in the chained constructor.
		OnItemClick = onItemClick;
		Url = url;
	}

	public SettingsCellId SettingsCellId { get; set; }
	public SettingsCellType SettingCellType { get; set; }
	public bool IsEnabled
	{
		get => _isEnabled;
		set => SetValue(ref _isEnabled, value);
	}
	public SettingsItemData SettingsItemData { get; set; }
	public Func<Task> MenuItemFunc { get; set; }
	public Func<string, Task> OnItemClick { get; set; }
	public string Url { get; set; }
}
