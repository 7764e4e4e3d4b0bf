namespace Component.Contracts
{
    /// <summary>
    /// Looks up the text of a resource key in the app's language.
    /// </summary>
    public interface ILocalizationService
    {
        string GetLocalizedString(string key);

        /// <summary>
        /// The text of the key with the arguments put into its format places.
        /// </summary>
        string GetLocalizedString(string key, params string[] args) => string.Format(GetLocalizedString(key), args);
    }
}
