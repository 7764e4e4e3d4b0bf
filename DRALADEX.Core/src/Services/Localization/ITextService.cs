namespace DRALADEX.Core.Services.Localization;

/// <summary>
/// For splitting texts
/// </summary>
public interface ITextService
{
    /// <summary>
    /// For splitting the given text by the localization seperator token [%] and return
    /// a list with translated texts or {NotTranslated}
    /// </summary>
    /// <param name="text">The text which contains keys to localize</param>
    /// <returns>a list with tranlated keys or default translator text which is used when no text can be found [{NotTranslated} placeholder]</returns>
    IEnumerable<string> SplitAndInterpolateText(string text);

    /// <summary>
    /// Returns the text with the brand terms it names filled in.
    /// </summary>
    string UpdateText(string text);

    /// <summary>
    /// Reads the brand terms of the active brand, which UpdateText fills in from then on.
    /// </summary>
    void Apply();
}
