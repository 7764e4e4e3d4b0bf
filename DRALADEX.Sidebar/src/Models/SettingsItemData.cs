/*
 * Display data for one settings row, in two kinds of property. Plain auto-properties raise no
 * change event. Properties backed by a private field go through SetProperty, which stores the
 * value and notifies bindings only when the value actually changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Sidebar.Models
{
    /// <summary>
    /// Display data of one settings row. Built with <see cref="Builders.SettingsItemDataBuilder"/>; the
    /// values a page changes after building (colour, right image and texts, details, tap commands)
    /// notify bindings.
    /// </summary>
    public class SettingsItemData : INotifyPropertyChanged
    {
        /// <summary>
        /// Only the properties that notify have a backing field; SetProperty writes through these.
        /// </summary>
        private string _settingsCellDetails;
        private string _settingsCellRightImage;
        private string _settingsCellRightText;
        private Color _greyedTextColor;
        private ICommand _infoImageTapped;
        private string _automationId;
        private string _accessibilityText;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Changing this or the other auto-properties after a view has bound to the row will not
        /// update the view, since they raise no PropertyChanged.
        /// </summary>
        public string SettingsCellIcon { get; set; }

        public string SettingsCellLeftText { get; set; }

        /// <summary>
        /// Set by <see cref="SettingsListModel"/> from its own id.
        /// </summary>
        public string SettingsCellId { get; set; }

        public string SettingsCellFarRightText { get; set; }

        public string InfoImage { get; set; }

        public string FontFamily { get; set; }

        public bool IsEnabled { get; set; }

        public bool IsSettingCellRightImageTintColorBrandable { get; set; }

        public string SettingsCellDetails
        {
            get => _settingsCellDetails;
            set => SetProperty(ref _settingsCellDetails, value);
        }

        public string SettingsCellRightImage
        {
            get => _settingsCellRightImage;
            set => SetProperty(ref _settingsCellRightImage, value);
        }

        public string SettingsCellRightText
        {
            get => _settingsCellRightText;
            set => SetProperty(ref _settingsCellRightText, value);
        }

        public Color GreyedTextColor
        {
            get => _greyedTextColor;
            set => SetProperty(ref _greyedTextColor, value);
        }

        public ICommand InfoImageTapped
        {
            get => _infoImageTapped;
            set => SetProperty(ref _infoImageTapped, value);
        }

        public string AutomationId
        {
            get => _automationId;
            set => SetProperty(ref _automationId, value);
        }

        /// <summary>
        /// What a screen reader announces when the row is tapped.
        /// </summary>
        public string AccessibilityText
        {
            get => _accessibilityText;
            set => SetProperty(ref _accessibilityText, value);
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name. For example, setting
        /// SettingsCellRightText to "On" twice raises one event, named "SettingsCellRightText",
        /// because the second call finds an equal value and returns.
        /// </summary>
        private void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }

            // The field is written before the event, so handlers that read the property get the
            // new value; with no subscribers nothing is raised.
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
