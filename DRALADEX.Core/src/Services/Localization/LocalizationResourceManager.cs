namespace DRALADEX.Core.Services.Localization
{
    /// <summary>
    /// The app texts for code-built pages: LocalizationResourceManager.Instance["key"] is the text
    /// of the key in the current app culture, brand terms put in; a key without a text gives the key.
    /// </summary>
    public class LocalizationResourceManager
    {
        public static LocalizationResourceManager Instance { get; } = new LocalizationResourceManager();

        private LocalizationResourceManager()
        {
        }

        public string this[string key] => (string)new TranslateExtension { Text = key }.ProvideValue(null);
    }
}
