using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DRALADEX.Sidebar.Models.Utilities;

namespace DRALADEX.Sidebar.Models
{
    /// <summary>
    /// One row of a settings or help list: its id, its layout, whether it can be chosen, its display
    /// data and the action run when it is chosen (null for rows that only show text).
    /// </summary>
    public class SettingsListModel : INotifyPropertyChanged
    {
        private bool _isEnabled;

        public SettingsListModel(SettingsCellId settingsCellId, SettingsCellType settingsCellType, bool isEnabled,
            SettingsItemData itemData, Func<Task> menuItemFunc)
        {
            SettingsCellId = settingsCellId;
            SettingCellType = settingsCellType;
            IsEnabled = isEnabled;
            SettingsItemData = itemData;
            MenuItemFunc = menuItemFunc;
            // The row data carries its id as text, so templates can use it without the enum.
            SettingsItemData.SettingsCellId = settingsCellId.ToString();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public SettingsCellId SettingsCellId { get; set; }

        public SettingsCellType SettingCellType { get; set; }

        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled == value)
                {
                    return;
                }

                _isEnabled = value;
                OnPropertyChanged();
            }
        }

        public SettingsItemData SettingsItemData { get; set; }

        public Func<Task> MenuItemFunc { get; set; }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
