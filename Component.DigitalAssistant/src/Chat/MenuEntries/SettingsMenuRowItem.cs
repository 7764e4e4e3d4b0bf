namespace Component.DigitalAssistant.Chat.MenuEntries
{
    /// <summary>
    /// One row of a settings menu shown as a list: its icon and its localized text.
    /// </summary>
    public class SettingsMenuRowItem
    {
        public string Image { get; set; }

        public string LocalizedValue { get; set; }
    }
}
