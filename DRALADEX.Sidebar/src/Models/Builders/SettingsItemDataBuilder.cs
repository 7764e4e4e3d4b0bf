using System.Windows.Input;

namespace DRALADEX.Sidebar.Models.Builders
{
    /// <summary>
    /// Fluent builder for <see cref="SettingsItemData"/>. Each With call sets one value on the row
    /// being built; Build hands that row out and starts no new one, so build once per row.
    /// </summary>
    public class SettingsItemDataBuilder
    {
        private readonly SettingsItemData _itemData = new SettingsItemData();

        public SettingsItemDataBuilder WithIcon(string icon)
        {
            _itemData.SettingsCellIcon = icon;
            return this;
        }

        public SettingsItemDataBuilder WithLeftText(string leftText)
        {
            _itemData.SettingsCellLeftText = leftText;
            return this;
        }

        public SettingsItemDataBuilder WithFontFamily(string fontFamily)
        {
            _itemData.FontFamily = fontFamily;
            return this;
        }

        public SettingsItemDataBuilder WithInfoImage(string infoImage)
        {
            _itemData.InfoImage = infoImage;
            return this;
        }

        public SettingsItemDataBuilder WithInfoImageTapped(ICommand infoImageTapped)
        {
            _itemData.InfoImageTapped = infoImageTapped;
            return this;
        }

        public SettingsItemDataBuilder WithRightImage(string rightImage)
        {
            _itemData.SettingsCellRightImage = rightImage;
            return this;
        }

        public SettingsItemDataBuilder WithRightText(string rightText)
        {
            _itemData.SettingsCellRightText = rightText;
            return this;
        }

        public SettingsItemDataBuilder WithFarRightText(string farRightText)
        {
            _itemData.SettingsCellFarRightText = farRightText;
            return this;
        }

        /// <summary>
        /// Whether the right image takes the brand's tint colour.
        /// </summary>
        public SettingsItemDataBuilder WithTintColorBrandable(bool isTintColorBrandable)
        {
            _itemData.IsSettingCellRightImageTintColorBrandable = isTintColorBrandable;
            return this;
        }

        public SettingsItemDataBuilder WithAutomationId(string automationId)
        {
            _itemData.AutomationId = automationId;
            return this;
        }

        /// <summary>
        /// A row is disabled until this is called; called without a value it enables the row.
        /// </summary>
        public SettingsItemDataBuilder IsEnabled(bool isEnabled = true)
        {
            _itemData.IsEnabled = isEnabled;
            return this;
        }

        public SettingsItemData Build()
        {
            return _itemData;
        }
    }
}
