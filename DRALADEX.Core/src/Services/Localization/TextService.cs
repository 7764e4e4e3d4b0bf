/*
 * Looks up localization keys in the app resources for the current culture and passes each text
 * through UpdateText, which hands it to the brand term injector only when the text holds a brand
 * term; Apply asks the injector to refresh its terms.
 */
using System.Collections.Generic;
using System.Linq;
using DRALADEX.Core.Resources;

namespace DRALADEX.Core.Services.Localization;

/// <summary>
/// Fills the brand terms into the app texts and translates texts made of localization keys.
/// </summary>
public class TextService : ITextService
{
    private const string LocalizationSeparatorToken = "[%]";
    private const string NotTranslatedText = "{NotTranslated}";

    private readonly IBrandTermInjector _brandTermInjector;

    public TextService(IBrandTermInjector brandTermInjector)
    {
        _brandTermInjector = brandTermInjector;
    }

    /// <inheritdoc />
    public IEnumerable<string> SplitAndInterpolateText(string text)
    {
        // Example: "A [%] B" gives the texts of keys A and B after trimming; an unknown key yields
        // the not-translated marker, and empty pieces are dropped.
        return text
            .Split(new[] { LocalizationSeparatorToken }, System.StringSplitOptions.RemoveEmptyEntries)
            .Select(key => UpdateText(AppResources.ResourceManager.GetString(key.Trim(), AppResources.Culture) ?? NotTranslatedText))
            .ToList();
    }

    /// <inheritdoc />
    public string UpdateText(string text)
    {
        // Null or empty text is returned as it is.
        if (string.IsNullOrEmpty(text) || !_brandTermInjector.IsBrandTermExists(text))
        {
            return text;
        }

        return _brandTermInjector.Inject(text);
    }

    /// <inheritdoc />
    public void Apply()
    {
        _brandTermInjector.RefreshBrandTerms();
    }
}
