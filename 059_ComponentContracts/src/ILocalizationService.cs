namespace Component.Contracts
{
    /// <summary>
    /// Looks up the text of a resource key in the app's language.
    /// </summary>
    public interface ILocalizationService
    {
        string GetLocalizedString(string key);
    }
}
